/*
 * Models a read-only task record in a managed-object tree and moves it to and from XML.
 * LoadFromXml fills the private fields from an element's attributes, keeps any unknown or
 * unparsable attribute in xtraProperty, then builds each child element through ClassFactory and
 * recurses into it. WriteXml does the reverse: it writes the fields as attributes and then the
 * children. The id value names the object through MakeRn, and when rn is empty it is taken from
 * the tail of dn, both on load and on write. The static AciPropertyMeta entries and Meta describe
 * each attribute's type, access kind and allowed values for code that reads metadata.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {    
    /// <summary>
    /// Exposes only getters, so outside code sees the values LoadFromXml last set.
    /// </summary>
    public class FirmwareCtrlrFwStatusContTask : ManagedObject {
        /// <summary>
        /// Leaves every field null or zero and attaches the object to no parent.
        /// </summary>
        public FirmwareCtrlrFwStatusContTask(){
        }
        
        /// <summary>
        /// Links both ways: records pMo as the parent, then adds this object to pMo's own
        /// collection. A null pMo throws when AddManagedObject is called on it.
        /// </summary>
        public FirmwareCtrlrFwStatusContTask(ManagedObject pMo){
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns the whole mask instead of OR-ing bits in, so any earlier mask value is replaced;
        /// WriteXml with the Dirty option relies on IsDirty afterwards.
        /// </summary>
        public override void MarkDirty(){
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Protected internal, so only derived types and code in the same assembly can read it.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string Data {
            get {
                return data;
            }
        }

        public string Descr {
            get {
                return descr;
            }
        }

        public string EndTs {
            get {
                return endTs;
            }
        }

        /// <summary>
        /// Holds a value parsed with XmlConvert.ToUInt32, so it stays in the range 0 to 4294967295.
        /// </summary>
        public uint Fail {
            get {
                return fail;
            }
        }

        public string Id {
            get {
                return id;
            }
        }

        public string InvErrCode {
            get {
                return invErrCode;
            }
        }

        public string InvErrDescr {
            get {
                return invErrDescr;
            }
        }

        public string InvRslt {
            get {
                return invRslt;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string ODn {
            get {
                return oDn;
            }
        }

        public string OperSt {
            get {
                return operSt;
            }
        }

        public string OriginMinority {
            get {
                return originMinority;
            }
        }

        public uint RunId {
            get {
                return runId;
            }
        }

        public string StartTs {
            get {
                return startTs;
            }
        }

        public byte Try {
            get {
                return @try;
            }
        }

        public string Ts {
            get {
                return ts;
            }
        }
        /// <summary>
        /// Appends to the child list without setting mo's parent, unlike the constructor that takes
        /// a parent.
        /// </summary>
        public void AddChild(ManagedObject mo){
            child.Add(mo);
        }
        
        /// <summary>
        /// Holds the same single privilege that Meta lists for this class.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};

        /// <summary>
        /// Uses the element name that also prefixes the value MakeRn builds.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "firmwareCtrlrFwStatusContTask",  option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // An object that is not dirty produces no output at all under the Dirty option, not
            // even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()){
                return;
            }
            w.WriteStartElement(localName);
                // Every attribute is guarded by All, so any other option writes a bare element
                // whose children still receive that option.
                if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
                if (option == WriteXmlOption.All) w.WriteAttributeString("data", data);
                if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
                if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
                if (option == WriteXmlOption.All) w.WriteAttributeString("endTs", endTs);
                // XmlConvert writes culture-invariant digits, for example 4000000000 becomes
                // "4000000000", which LoadFromXml parses back with ToUInt32.
                if (option == WriteXmlOption.All) w.WriteAttributeString("fail", XmlConvert.ToString(fail));
                if (option == WriteXmlOption.All) w.WriteAttributeString("id", id);
                if (option == WriteXmlOption.All) w.WriteAttributeString("invErrCode", invErrCode);
                if (option == WriteXmlOption.All) w.WriteAttributeString("invErrDescr", invErrDescr);
                if (option == WriteXmlOption.All) w.WriteAttributeString("invRslt", invRslt);
                if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
                if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
                if (option == WriteXmlOption.All) w.WriteAttributeString("oDn", oDn);
                if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", operSt);
                if (option == WriteXmlOption.All) w.WriteAttributeString("originMinority", originMinority);
                // When rn is empty, the regex counts brackets and removes everything up to the
                // last slash that sits outside any brackets. For example, "uni/tn-[x/y]" becomes
                // "tn-[x/y]", because the slash inside the brackets cannot end the removed prefix.
                if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                if (option == WriteXmlOption.All) w.WriteAttributeString("runId", XmlConvert.ToString(runId));
                if (option == WriteXmlOption.All) w.WriteAttributeString("startTs", startTs);
                if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
                if (option == WriteXmlOption.All) w.WriteAttributeString("try", XmlConvert.ToString(@try));
                if (option == WriteXmlOption.All) w.WriteAttributeString("ts", ts);
                // Children are written inside this element, before it is closed.
                childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute loop, because once the reader moves onto an attribute
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The same handle, null included, is handed on to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "data":
                            data = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "endTs":
                            endTs = r.Value;
                            break;
                        case "fail":
                            // Text that is not a valid unsigned number, such as "-1" or
                            // "4294967296", throws here and is handled by the catch below.
                            fail = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "id":
                            id = r.Value;
                            break;
                        case "invErrCode":
                            invErrCode = r.Value;
                            break;
                        case "invErrDescr":
                            invErrDescr = r.Value;
                            break;
                        case "invRslt":
                            invRslt = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "oDn":
                            oDn = r.Value;
                            break;
                        case "operSt":
                            operSt = r.Value;
                            break;
                        case "originMinority":
                            originMinority = r.Value;
                            break;
                        case "rn":
                            // The derivation only works if dn came before rn in the attribute
                            // order; otherwise dn is still unset and an empty rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "runId":
                            runId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "startTs":
                            startTs = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "try":
                            // Values above 255, such as "300", overflow here and go to the catch.
                            @try = XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            ts = r.Value;
                            break;
                        default:
                            // Attributes this class does not model are kept under the key that
                            // Utils.FirstCharUpper makes from the name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // After a parse failure the field keeps its previous value, and the raw text
                    // is stored by indexer, overwriting any entry with the same key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so reading on would consume the following
            // sibling nodes.
            if (isEmpty) return;
            while (r.Read()) {
                // Stops at the first end tag seen at this level. That tag is this element's own
                // end only if each child call consumes its whole subtree.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The local variable hides the field of the same name, which is why the next line
                // needs this.child.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its own
                // LoadFromXml throws.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// For example, an id of "sendCtrlrRunning" gives
        /// "firmwareCtrlrFwStatusContTask-sendCtrlrRunning"; a null id gives the prefix followed by
        /// nothing.
        /// </summary>
        public override string MakeRn() {
            return string.Format("firmwareCtrlrFwStatusContTask-{0}", id);
        }
        /// <summary>
        /// Returns the constant text "None" whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Backing fields that only LoadFromXml assigns; no setters expose them.
        /// </summary>
        private string childAction;
        private string data;
        private string descr;
        private string endTs;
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
        private byte @try;
        private string ts;
     
        /// <summary>
        /// Four low bits set; MarkDirty copies it into dirtyMask0 as a whole.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0b1111;  //  15
        /// <summary>
        /// Each entry pairs the property name with its XML attribute name, CLR type, version and
        /// access kind. Data, Dn, ODn and Rn are the only entries given two numbers here (0 and 512
        /// or 256); the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)512, null, new string[] {  }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] {  }, new string [] { "0-4294967295" });

        /// <summary>
        /// The timestamp pattern, shared with ModTs, StartTs and Ts, takes a four-digit year, a
        /// month 01 to 12, a two-digit day up to 31, a 24-hour time, an optional three-digit
        /// fraction and an optional "+hh:mm" offset. It also lists the values "defaultValue" and
        /// "never".
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" });

        /// <summary>
        /// The only entry with Naming access, which matches MakeRn building the name from id.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "none", "sendCtrlrRunning" }, new string [] { "0-4294967295" });

        /// <summary>
        /// Lists the allowed error-code values, including "none" and "communication-error".
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" });

        /// <summary>
        /// Allows up to 32 comma-terminated result words followed by an optional final word, so
        /// "timeout,failure" matches, with at most 33 words in total.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] {  }, new string [] { "0-4294967295" });

        /// <summary>
        /// Enumerates the task states that the OperSt getter can report.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] {  }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string [] { "0-4294967295" });

        /// <summary>
        /// The only ReadWrite entry. Its pattern allows at most three comma-separated words from
        /// created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string [] { "0-4294967295" });
        /// <summary>
        /// Its name template repeats the MakeRn format, and its single privilege matches
        /// AccessPrivilege. The array holds 20 property metas; childAction, which WriteXml also
        /// emits, has no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareCtrlrFwStatusContTask", "firmwareCtrlrFwStatusContTask", "firmwareCtrlrFwStatusContTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {"admin"}, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta }  );
    }
}
