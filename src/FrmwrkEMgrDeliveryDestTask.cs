/*
 * Holds a delivery task record, exposed only through getters, and moves it between XML and object
 * form. LoadFromXml copies each attribute of an element into the matching field, converting the
 * fail, runId and try counters with XmlConvert. It keeps unknown or unconvertible attributes in
 * xtraProperty, then builds one child object per nested element through ClassFactory. WriteXml
 * emits the known attributes in a fixed order and then the children. The static AciPropertyMeta
 * fields and Meta describe each property's name, type, access and allowed values, and MakeRn
 * builds the relative name from id.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Framework Endpoint Manager Task
    /// Shows task-related information managed by endpoint manager framework, which is part of the Calranex APIC Framework Infra. 
    /// Framework Infra contains infrastructure functions that support higher level processes. 
    /// It provides centralized services to all higher level processes. Information about tasks such as ID, start and end times, result and State are captured.
    /// </summary>
    public class FrmwrkEMgrDeliveryDestTask : ManagedObject {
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
        /// <summary>
        /// Named with a leading underscore because try is a C# keyword; as a byte it holds 0 to
        /// 255, so LoadFromXml rejects a larger try attribute.
        /// </summary>
        private byte _try;
        private string ts;

        /// <summary>
        /// MarkDirty copies this value into dirtyMask0; 15 is binary 1111, so the four lowest bits
        /// are set.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// Lists the single privilege admin, the same list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};

        /// <summary>
        /// Leaves every field null or zero; LoadFromXml is what fills them.
        /// </summary>
        public FrmwrkEMgrDeliveryDestTask() { }

        /// <summary>
        /// Records pMo as this object's parent and then registers this object with pMo, so the link
        /// is set on both sides; pMo must not be null because its AddManagedObject is called.
        /// </summary>
        public FrmwrkEMgrDeliveryDestTask(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask outright rather than combining it with the existing bits, so any bit
        /// outside the four in 15 that was set before is cleared.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Child option
        /// The Child action
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }

        /// <summary>
        /// Each Meta field gives the property name as exposed here and the attribute name that
        /// WriteXml writes and LoadFromXml reads, here Data and data, plus its type and access;
        /// every one but StatusMeta and IdMeta is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The detailed data for the event that occurs when the trigger is true.
        /// </summary>
        public string Data {
            get { return data; }
        }

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Description String
        /// </summary>
        public string Descr {
            get { return descr; }
        }

        /// <summary>
        /// No dn or rn field is declared in this class; WriteXml and LoadFromXml use the dn and rn
        /// members inherited from the base class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
        /// minutes and seconds 00 to 59, optional three-digit milliseconds after a dot and an
        /// optional offset written as + then hh:mm; ModTsMeta, StartTsMeta and TsMeta use the same
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Task end time
        /// </summary>
        public string EndTs {
            get { return endTs; }
        }

        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Destination can't deliver the message.
        /// </summary>
        public uint Fail {
            get { return fail; }
        }

        /// <summary>
        /// Id is the only property with Naming access, and both MakeRn and the Meta name pattern
        /// frmwrkEMgrDeliveryDestTask-{id} build the relative name from it.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "none", "sendMonitoringMessage" }, new string[] { "0-4294967295" });

        /// <summary>
        /// A unique string id for the delivery task.
        /// </summary>
        public string Id {
            get { return id; }
        }

        /// <summary>
        /// The list gives the named error codes invErrCode may hold; LoadFromXml stores whatever
        /// string arrives without checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] { "0-4294967295" });

        /// <summary>
        /// A string that describes the last error that occurred while trying to process this object.
        /// 
        /// </summary>
        public string InvErrCode {
            get { return invErrCode; }
        }

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// A string that describes the last error that occurred while trying to process this object.
        /// </summary>
        public string InvErrDescr {
            get { return invErrDescr; }
        }

        /// <summary>
        /// The pattern allows up to 32 result names, each followed by a comma, and then at most one
        /// more, so a list such as timeout,failure matches, and so does the empty string.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public string InvRslt {
            get { return invRslt; }
        }

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// A value that identifies who owns a managed object instance.
        /// </summary>
        public string LcOwn {
            get { return lcOwn; }
        }

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Modification Timestamp
        /// A time stamping property that helps track when a change was made to the content of a MO.
        /// </summary>
        public string ModTs {
            get { return modTs; }
        }

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The distinguished name of the object whose event occured.
        /// </summary>
        public string ODn {
            get { return oDn; }
        }

        /// <summary>
        /// operSt takes one of the listed states, from scheduled and processing through completed,
        /// failed and cancelled; LoadFromXml still copies the raw attribute text as is.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] { "0-4294967295" });

        /// <summary>
        /// A value that identifies the current operational state of a managed object of this task.
        /// 
        /// </summary>
        public string OperSt {
            get { return operSt; }
        }

        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        /// <summary>
        /// A value that indicates whether or not this object is in the minority state due to a fail over.
        /// </summary>
        public string OriginMinority {
            get { return originMinority; }
        }

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The Run ID to the task that will handle the event that occurred.
        /// </summary>
        public uint RunId {
            get { return runId; }
        }

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Task start date
        /// </summary>
        public string StartTs {
            get { return startTs; }
        }

        /// <summary>
        /// Status is the only ReadWrite property here; its pattern allows up to three of created,
        /// modified and deleted joined by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The number of times we've tried to send to the destination.
        /// </summary>
        public byte Try {
            get { return _try; }
        }

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Creation Timestamp
        /// Timestamp when the task was created
        /// </summary>
        public string Ts {
            get { return ts; }
        }

        /// <summary>
        /// Bundles the class and attribute names, the relative-name pattern, output-only access,
        /// the admin privilege and all 20 property metas above, including DnMeta, RnMeta and
        /// StatusMeta, whose fields are inherited.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FrmwrkEMgrDeliveryDestTask", "frmwrkEMgrDeliveryDestTask", "frmwrkEMgrDeliveryDestTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[] {"admin"}, new AciPropertyMeta[] {DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});

        /// <summary>
        /// Appends mo to the inherited child collection directly, without setting mo's parent the
        /// way the pMo constructor does.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses frmwrkEMgrDeliveryDestTask as the element name, the same as Meta's second argument,
        /// and defers to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
             WriteXml(w, "frmwrkEMgrDeliveryDestTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option an object whose IsDirty reports false writes nothing at all,
            // not even an empty element, and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only for WriteXmlOption.All; with any other option that
            // reaches this point, such as Dirty on a dirty object, the element carries no
            // attributes and only its children are written.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("data", this.data);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("endTs", this.endTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("fail", XmlConvert.ToString((uint)this.fail));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("id", this.id);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("invErrCode", this.invErrCode);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("invErrDescr", this.invErrDescr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("invRslt", this.invRslt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("oDn", this.oDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("originMinority", this.originMinority);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is taken from dn by deleting the longest
                // prefix that ends in a slash outside square brackets; group d counts open
                // brackets, and the conditional fails the match while any stay open. For dn
                // a/b/c-[x/y] the prefix a/b/ is removed, giving c-[x/y]; a dn with no such slash
                // is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runId", XmlConvert.ToString((uint)this.runId));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("startTs", this.startTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("try", XmlConvert.ToString((byte)this._try));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ts", this.ts);
            }
            // Children go last because XmlWriter cannot add attributes to an element once child
            // content has been written.
            this.childWriteXml(w, option);
           w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, since IsEmptyElement only reports on the
            // element node and is false once the reader sits on an attribute.
            bool _isempty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is handled in its own try, so a value that fails to convert affects
            // only that attribute and the loop goes on to the next.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":  this.childAction =  r.Value; break;
                        case "data":  this.data =  r.Value; break;
                        case "descr":  this.descr =  r.Value; break;
                        case "dn":  this.dn =  r.Value; break;
                        case "endTs":  this.endTs =  r.Value; break;
                        // XmlConvert.ToUInt32 throws on text that is not a whole number from 0 to
                        // 4294967295, such as -1; fail then keeps its previous value and the catch
                        // keeps the raw text.
                        case "fail":  this.fail = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "id":  this.id =  r.Value; break;
                        case "invErrCode":  this.invErrCode =  r.Value; break;
                        case "invErrDescr":  this.invErrDescr =  r.Value; break;
                        case "invRslt":  this.invRslt =  r.Value; break;
                        case "lcOwn":  this.lcOwn =  r.Value; break;
                        case "modTs":  this.modTs =  r.Value; break;
                        case "oDn":  this.oDn =  r.Value; break;
                        case "operSt":  this.operSt =  r.Value; break;
                        case "originMinority":  this.originMinority =  r.Value; break;
                        // The same derivation as in WriteXml, but it can use dn only if the dn
                        // attribute came earlier in the element; if rn is empty and dn has not
                        // been read yet, rn stays empty.
                        case "rn":  this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "runId":  this.runId = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "startTs":  this.startTs =  r.Value; break;
                        case "status":  this.status =  r.Value; break;
                        // XmlConvert.ToByte rejects values above 255, so try=300 leaves _try
                        // unchanged and the text lands in xtraProperty.
                        case "try":  this._try = System.Xml.XmlConvert.ToByte(r.Value); break;
                        case "ts":  this.ts =  r.Value; break;
                        // Attributes with no field here are kept in xtraProperty under the name
                        // passed through Utils.FirstCharUpper.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);break;
                    }
                }
                catch {
                    // If a conversion or the default Add throws, the raw value is stored under the
                    // same key through the indexer instead of Add.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }


            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (_isempty) {
                return;
            }
            // Reads nested nodes until the first end tag at this level, which must be this
            // element's own, so each child's LoadFromXml has to consume its subtree up to its own
            // end tag; text and other non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory picks the class from the element name, and the new object is added
                // to child before it loads, so it is already in the list if its loading throws.
                AciBase _tmo = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(_tmo);
                _tmo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// For id sendMonitoringMessage this returns
        /// frmwrkEMgrDeliveryDestTask-sendMonitoringMessage; a null id gives
        /// frmwrkEMgrDeliveryDestTask- because string.Format writes null as empty.
        /// </summary>
        public override string MakeRn() {
            return(string.Format("frmwrkEMgrDeliveryDestTask-{0}", this.id));
        }

        /// <summary>
        /// Returns the fixed text None whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return(string.Format("None"));
        }
    }
}
