/*
 * Holds the state of one task object read from an XML element, writes that state back out as XML,
 * and describes its properties through static metadata. LoadFromXml copies each known attribute
 * into a field, parses the numeric ones and keeps every unknown or unparsable attribute in
 * xtraProperty. It then builds one child object per nested element through ClassFactory and loads
 * each one recursively. WriteXml emits all attributes only under WriteXmlOption.All, and always
 * ends with the children. The static AciPropertyMeta fields feed the class-level Meta, which also
 * carries the naming pattern that MakeRn follows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Has no setters: fields change only through LoadFromXml, and through the inherited dn, rn and
    /// status members.
    /// </summary>
    public class CompEpPConnTask : ManagedObject {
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
        /// Prefixed with @ because try is a C# keyword; the public accessor is Try. Being a byte,
        /// it holds 0 to 255.
        /// </summary>
        private byte @try;
        private string ts;


        /// <summary>
        /// Combines bits 0 to 3, so its value is 15 (0xF).
        /// </summary>
        private const uint FLD_MASK0 = (0x1 << 0) | (0x1 << 1) | (0x1 << 2) | (0x1 << 3);
        private static Dictionary<string, int> propertyIndex;
        

        public CompEpPConnTask() : base() {
        }

        /// <summary>
        /// Sets this object's parent first and then adds it to the parent's own collection, so
        /// parent and child point at each other as soon as construction finishes.
        /// </summary>
        public CompEpPConnTask(ManagedObject pMo) : base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        
        /// <summary>
        /// Assigns the mask rather than OR-ing into it, so dirtyMask0 ends up exactly 15 whatever
        /// bits it held before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        


        

        protected internal string ChildAction {
            get { return childAction; }
        }
                
        public string Data {
            get { return data; }
        }
                
        public string Descr {
            get { return descr; }
        }
                
        public string EndTs {
            get { return endTs; }
        }
                
        public uint Fail {
            get { return fail; }
        }
                
        public string Id {
            get { return id; }
        }
                
        public string InvErrCode {
            get { return invErrCode; }
        }
                
        public string InvErrDescr {
            get { return invErrDescr; }
        }
                
        public string InvRslt {
            get { return invRslt; }
        }
                
        public string LcOwn {
            get { return lcOwn; }
        }
                
        public string ModTs {
            get { return modTs; }
        }
                
        public string ODn {
            get { return oDn; }
        }
                
        public string OperSt {
            get { return operSt; }
        }
                
        public string OriginMinority {
            get { return originMinority; }
        }
                
        public uint RunId {
            get { return runId; }
        }
                
        public string StartTs {
            get { return startTs; }
        }
                
        public byte Try {
            get { return @try; }
        }
                
        public string Ts {
            get { return ts; }
        }
                

        #region Extension functions

        /// <summary>
        /// Adds to the child list only and leaves the parent link unset, unlike the one-argument
        /// constructor. The cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }


        #endregion // Extension functions

        /// <summary>
        /// Delegates to the named overload, with "compEpPConnTask" as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "compEpPConnTask", option);
        }

        /// <summary>
        /// Under Dirty, a clean object writes nothing at all, children included. A dirty object
        /// under Dirty, or any option other than All, gets an element with no attributes but still
        /// passes through childWriteXml. Only All writes every attribute, in alphabetical order.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);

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
                // The numeric fields go through XmlConvert so their text is culture-invariant and
                // can be read back by the XmlConvert calls in LoadFromXml.
                w.WriteAttributeString("fail", XmlConvert.ToString(this.fail));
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
                // When rn is empty and dn is set, rn is derived from dn. The pattern uses a
                // balancing group: each '[' pushes a capture and each ']' pops one. The
                // conditional makes the match fail while a '[' is still open, and greedy matching
                // runs to the last '/' outside brackets. That prefix is removed, so
                // "x/y/compEpPConnTask-[p/q]" becomes "compEpPConnTask-[p/q]". The slash inside
                // brackets survives. A dn with no slash outside brackets does not match and is
                // returned whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !(string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("startTs", this.startTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("try", XmlConvert.ToString(this.@try));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ts", this.ts);
            }
 
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader to sit on this object's start element. Reads that element's
        /// attributes and nested elements, and returns once this element's end tag has been
        /// consumed.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before the attribute loop, because once the reader moves onto an
            // attribute node, IsEmptyElement no longer reports on the element.
            var empty = r.IsEmptyElement;
            // The same handle is passed to every child below, so the whole loaded tree shares it.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // A parse failure in one attribute stops neither the loop nor the rest of the
                // load: the catch below keeps the raw text.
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
                        // XmlConvert.ToUInt32 throws on text that is not a whole number in
                        // 0..4294967295, such as "-1" or "abc". The value then ends up in
                        // xtraProperty, and fail keeps its previous value.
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
                        // Depends on attribute order. If rn comes before dn, dn has not been read
                        // yet, so an empty rn is kept as is unless dn already held a value. The
                        // pattern here is the same one used in WriteXml.
                        this.rn = string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // XmlConvert.ToByte throws on values above 255, so for example "300" goes
                        // to xtraProperty instead of try.
                        this.@try = XmlConvert.ToByte(r.Value);
                        break;
                    case "ts":
                        this.ts = r.Value;
                        break;
                    default:
                        // Attribute names not listed above are stored with their first character
                        // raised by Utils.FirstCharUpper. If two names map to the same key, such
                        // as "foo" and "Foo", Add throws on the second one. The catch then
                        // overwrites the entry, and the later value wins.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // The indexer adds or replaces, so this path never throws on a duplicate key.
                    // The value stored is the raw attribute text.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag to read, so continuing the read
            // loop would start consuming the parent's following nodes.
            if (empty) {
                return;
            }
            // Each child's LoadFromXml consumes the child's own end tag, so the first EndElement
            // seen at this level belongs to this element. Text, comments and whitespace are
            // skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name picks the class to instantiate. The child is added to this
                // object's list before its own content is loaded.
                AciBase childobject = ClassFactory.CreateObject(r.Name);
                this.child.Add(childobject);
                childobject.LoadFromXml(r, Acihandle);
            }
        }
        

        /// <summary>
        /// Follows the "compEpPConnTask-{id}" pattern declared in Meta. A null id gives
        /// "compEpPConnTask-".
        /// </summary>
        public override string MakeRn() {
            return string.Format("compEpPConnTask-{0}", id);
        }

        /// <summary>
        /// Returns the fixed text "None" regardless of state. The format string has no
        /// placeholders.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }


                
        /// <summary>
        /// Holds the same single privilege, "admin", that is passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        #region Property
        /// <summary>
        /// Each entry passes, in order, the property name, its XML attribute name, its CLR type,
        /// the version constant, the access type, two optional numeric values, an optional
        /// validation pattern, a list of named values and a range list. Data and Descr are declared
        /// ReadOnly, matching the getter-only properties above.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// The pattern accepts a date and time such as 2000-01-31T23:59:59, with optional
        /// three-digit milliseconds and an optional offset written only with '+'. The named values
        /// "defaultValue" and "never" are listed alongside the pattern.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Id is the only property declared with Naming access. It is the value that fills {id} in
        /// Meta's naming pattern and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "none", "resolveEPgAdj" }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Lists each accepted error code by name, ending with "communication-error" and "none".
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Accepts a comma-separated list of the listed result names: up to 32 entries each
        /// followed by a comma, plus at most one final entry without a comma. For example,
        /// "timeout" and "failure,task-reset" both fit.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] { }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Names each value operSt can take, such as "scheduled", "processing", "completed" and
        /// "failed".
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Accepts both "true"/"false" and "yes"/"no", besides "defaultValue".
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Rn and Dn share the same two numeric values (0 and 256), which ODn uses as well.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Status is the only property declared ReadWrite. Its pattern allows at most three of
        /// created, modified and deleted, separated by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }
            );
        #endregion // Property

        /// <summary>
        /// Ties the class together. It holds the class name, the XML element name, the
        /// "compEpPConnTask-{id}" naming pattern, OutputOnly access, "CompEpPConnContext" in the
        /// class list, the "admin" privilege and the twenty property descriptors declared above.
        /// WriteXml and LoadFromXml also handle childAction, which has no descriptor in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompEpPConnTask", "compEpPConnTask", "compEpPConnTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "CompEpPConnContext" }, new string[] { "admin" }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta }
            );
    }
}
