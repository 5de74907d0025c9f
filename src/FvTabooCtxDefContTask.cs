namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    
    
    /// <summary>
    /// Models one task object identified by id that carries text fields and three numeric counters,
    /// fail, runId and try, and moves it between memory and an XML element named
    /// fvTabooCtxDefContTask. LoadFromXml reads attributes into fields, converts the numeric ones
    /// with XmlConvert, and keeps any value that is unknown or fails to convert in xtraProperty. It
    /// then loads nested elements as children through ClassFactory. WriteXml writes the attributes
    /// back, with numbers formatted by XmlConvert, followed by the children. MakeRn builds the
    /// relative name from id alone, and no constructor sets id, so it comes only from LoadFromXml.
    /// </summary>
    public class FvTabooCtxDefContTask: ManagedObject {
        /// <summary>
        /// Leaves the strings null and fail, runId and try at 0, with no parent; LoadFromXml is
        /// what fills them.
        /// </summary>
        public FvTabooCtxDefContTask() {
        }
        
        /// <summary>
        /// Registers with the parent right after setting the parent link; pMo must not be null
        /// because its AddManagedObject is called. Unlike FvTabooCtxDefCont there is no overload
        /// that sets the naming value.
        /// </summary>
        public FvTabooCtxDefContTask(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns FLD_MASK0 outright, so repeated calls give the same state; WriteXml with
        /// WriteXmlOption.Dirty checks IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Visible only inside the assembly and to derived classes, while every other property is
        /// public.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        public string Data {
            get {
                return this.data;
            }
        }
        
        public string Descr {
            get {
                return this.descr;
            }
        }
        
        public string EndTs {
            get {
                return this.endTs;
            }
        }
        
        /// <summary>
        /// Holds 0 until a fail attribute converts; if conversion fails, it keeps whatever value it
        /// had before.
        /// </summary>
        public uint Fail {
            get {
                return this.fail;
            }
        }
        
        /// <summary>
        /// The only value MakeRn uses; it is null until LoadFromXml reads an id attribute.
        /// </summary>
        public string Id {
            get {
                return this.id;
            }
        }
        
        public string InvErrCode {
            get {
                return this.invErrCode;
            }
        }
        
        public string InvErrDescr {
            get {
                return this.invErrDescr;
            }
        }
        
        public string InvRslt {
            get {
                return this.invRslt;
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
        
        public string ODn {
            get {
                return this.oDn;
            }
        }
        
        public string OperSt {
            get {
                return this.operSt;
            }
        }
        
        public string OriginMinority {
            get {
                return this.originMinority;
            }
        }
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it holds any value from 0 to 4294967295 and stays
        /// unchanged when the text does not convert.
        /// </summary>
        public uint RunId {
            get {
                return this.runId;
            }
        }
        
        public string StartTs {
            get {
                return this.startTs;
            }
        }
        
        /// <summary>
        /// Backed by a byte, so only 0 to 255 can be held; the field needs the @ prefix because try
        /// is a C# keyword.
        /// </summary>
        public byte Try {
            get {
                return this.@try;
            }
        }
        
        public string Ts {
            get {
                return this.ts;
            }
        }
        
        /// <summary>
        /// Appends to the same child list that LoadFromXml fills, so children added here are
        /// written together with loaded ones.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(((AciBase)(mo)));
        }
        
        /// <summary>
        /// Fixes the element name to fvTabooCtxDefContTask; the overload below lets a caller choose
        /// another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "fvTabooCtxDefContTask", option);
        }
        
        /// <summary>
        /// Under WriteXmlOption.Dirty, a clean object writes nothing. Each attribute is written
        /// only under WriteXmlOption.All, so under any other option the element holds just its
        /// children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("data", this.data);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("endTs", this.endTs);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert formats with invariant culture, so fail 1234 is written as "1234"
                // with no group separator, whatever the machine's locale.
                w.WriteAttributeString("fail", XmlConvert.ToString(this.fail));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("id", this.id);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("invErrCode", this.invErrCode);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("invErrDescr", this.invErrDescr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("invRslt", this.invRslt);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("oDn", this.oDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("originMinority", this.originMinority);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty but dn is set, the regex removes everything up to the last '/'
                // outside square brackets; for dn "a/b/fvTabooCtxDefContTask-x" it writes
                // "fvTabooCtxDefContTask-x".
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) 
                                && (string.IsNullOrEmpty(this.dn) == false)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("startTs", this.startTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                // A byte is written as plain digits, so try 3 becomes "3"; this is the form that
                // XmlConvert.ToByte reads back in LoadFromXml.
                w.WriteAttributeString("try", XmlConvert.ToString(this.@try));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ts", this.ts);
            }
            // Children follow every attribute because XmlWriter requires attributes to be written
            // before any child content of the element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // IsEmptyElement must be read while the reader is still on the element node; after
            // MoveToNextAttribute it no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The same handle is passed to every child loaded below, so the whole subtree shares
            // it.
            SetHandle(Acihandle);
            while ((r.MoveToNextAttribute() == true)) {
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
                            // XmlConvert.ToUInt32 throws on text that is not a number or falls
                            // outside the uint range; for fail "-1" the catch stores "-1" under
                            // the key "Fail" in xtraProperty, and the field keeps its earlier
                            // value.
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
                            // An empty rn is derived from dn only if the dn attribute has already
                            // been read; attribute order inside the element decides the outcome.
                            this.rn = (string.IsNullOrEmpty(r.Value) 
                                        && (string.IsNullOrEmpty(this.dn) == false)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Values above 255 overflow a byte; try "300" throws, so "300" ends up
                            // in xtraProperty under "Try" and the field stays at its earlier
                            // value.
                            this.@try = XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            this.ts = r.Value;
                            break;
                        default:
                            // Attributes with no matching case are kept as text under the name
                            // returned by Utils.FirstCharUpper, so nothing read from the element
                            // is dropped.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ) {
                    // Uses the same key form as the default case but assigns through the indexer;
                    // this is how both conversion failures and a failing Add are recorded.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so reading further would move into the nodes
            // that follow it.
            if ((empty == true)) {
                return;
            }
            // Reads until this element's end tag; text, whitespace and other non-element nodes are
            // skipped.
            while ((r.Read() == true)) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // The child is created from its element name and added before it loads; its own
                // LoadFromXml consumes its subtree, so this loop resumes at the next sibling.
                AciBase ch = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// With id "UpdateCtxDefWithTabooDef" the result is
        /// "fvTabooCtxDefContTask-UpdateCtxDefWithTabooDef"; before id is loaded it is just
        /// "fvTabooCtxDefContTask-".
        /// </summary>
        public override string MakeRn() {
            return string.Format("fvTabooCtxDefContTask-{0}", this.id);
        }
        
        /// <summary>
        /// Returns the literal "None" whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        
        /// <summary>
        /// Lists only admin, whereas FvTabooCtxDefCont lists three privilege strings; the Meta
        /// object below repeats this single entry.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin"};
        
        /// <summary>
        /// Data is the only property here that passes 512 in the position where the DN-like
        /// properties pass 256.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {
                }, new string[] {
                "0-4294967295"});
        
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                "0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                }, new string[] {
                "0-4294967295"});
        
        /// <summary>
        /// EndTs, StartTs, Ts and ModTs share one timestamp pattern, and each also lists
        /// defaultValue and never as named values.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                "defaultValue",
                "never"}, new string[] {
                "0-4294967295"});
        
        /// <summary>
        /// Declared with typeof(uint), matching the field that XmlConvert.ToUInt32 fills.
        /// </summary>
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                "0-4294967295"});
        
        /// <summary>
        /// The only property with AccessType.Naming, which matches MakeRn and the "{id}" slot in
        /// Meta's naming pattern.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                "UpdateCtxDefWithTabooDef",
                "defaultValue",
                "none"}, new string[] {
                "0-4294967295"});
        
        /// <summary>
        /// invErrCode is described by this fixed list of named codes, which ends with
        /// communication-error and none.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                "ERR-FILTER-illegal-format",
                "ERR-FSM-no-such-state",
                "ERR-HTTP-set-error",
                "ERR-HTTPS-set-error",
                "ERR-MO-CONFIG-child-object-cant-be-configured",
                "ERR-MO-META-no-such-object-class",
                "ERR-MO-PROPERTY-no-such-property",
                "ERR-MO-PROPERTY-value-out-of-range",
                "ERR-MO-access-denied",
                "ERR-MO-deletion-rule-violation",
                "ERR-MO-duplicate-object",
                "ERR-MO-illegal-containment",
                "ERR-MO-illegal-creation",
                "ERR-MO-illegal-iterator-state",
                "ERR-MO-illegal-object-lifecycle-transition",
                "ERR-MO-naming-rule-violation",
                "ERR-MO-object-not-found",
                "ERR-MO-resource-allocation",
                "ERR-aaa-config-modify-error",
                "ERR-acct-realm-set-error",
                "ERR-add-ctrlr",
                "ERR-admin-passwd-set",
                "ERR-api",
                "ERR-auth-issue",
                "ERR-auth-realm-set-error",
                "ERR-authentication",
                "ERR-authorization-required",
                "ERR-connect",
                "ERR-create-domain",
                "ERR-create-keyring",
                "ERR-create-role",
                "ERR-create-user",
                "ERR-delete-domain",
                "ERR-delete-role",
                "ERR-delete-user",
                "ERR-domain-set-error",
                "ERR-http-initializing",
                "ERR-incompat-ctrlr-version",
                "ERR-internal-error",
                "ERR-invalid-args",
                "ERR-ldap-delete-error",
                "ERR-ldap-get-error",
                "ERR-ldap-group-modify-error",
                "ERR-ldap-group-set-error",
                "ERR-ldap-set-error",
                "ERR-missing-method",
                "ERR-modify-ctrlr-access",
                "ERR-modify-ctrlr-dvs-version",
                "ERR-modify-ctrlr-rootcont",
                "ERR-modify-ctrlr-scope",
                "ERR-modify-ctrlr-trig-inventory",
                "ERR-modify-domain",
                "ERR-modify-domain-enfpref",
                "ERR-modify-role",
                "ERR-modify-user",
                "ERR-modify-user-domain",
                "ERR-modify-user-role",
                "ERR-no-buf",
                "ERR-passwd-set-failure",
                "ERR-provider-group-modify-error",
                "ERR-provider-group-set-error",
                "ERR-radius-global-set-error",
                "ERR-radius-group-set-error",
                "ERR-radius-set-error",
                "ERR-request-timeout",
                "ERR-role-set-error",
                "ERR-secondary-node",
                "ERR-service-not-ready",
                "ERR-set-password-strength-check",
                "ERR-store-pre-login-banner-msg",
                "ERR-tacacs-enable-error",
                "ERR-tacacs-global-set-error",
                "ERR-tacacs-group-set-error",
                "ERR-tacacs-set-error",
                "ERR-user-account-expired",
                "ERR-user-set-error",
                "ERR-xml-parse-error",
                "communication-error",
                "none"}, new string[] {
                "0-4294967295"});
        
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                "0-4294967295"});
        
        /// <summary>
        /// The pattern allows up to 32 comma-terminated result words followed by at most one more,
        /// as in "timeout,failure"; every word must come from the listed set.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {
                }, new string[] {
                "0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                "defaultValue",
                "implicit",
                "local",
                "policy",
                "replica",
                "resolveOnBehalf"}, new string[] {
                "0-4294967295"});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                "defaultValue",
                "never"}, new string[] {
                "0-4294967295"});
        
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                }, new string[] {
                "0-4294967295"});
        
        /// <summary>
        /// operSt is described by named states such as scheduled, processing, completed and failed
        /// rather than by a pattern.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                "cancelled",
                "completed",
                "crashsuspect",
                "defaultValue",
                "failed",
                "indeterminate",
                "processing",
                "scheduled",
                "suspended"}, new string[] {
                "0-4294967295"});
        
        /// <summary>
        /// Lists both the true/false and the yes/no spellings as separate named values.
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                "defaultValue",
                "false",
                "no",
                "true",
                "yes"}, new string[] {
                "0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                }, new string[] {
                "0-4294967295"});
        
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                "0-4294967295"});
        
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                "defaultValue",
                "never"}, new string[] {
                "0-4294967295"});
        
        /// <summary>
        /// Allows up to two comma-terminated words from created, modified and deleted, followed by
        /// at most one more.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                }, new string[] {
                "0-4294967295"});
        
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                "0-4294967295"});
        
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                "defaultValue",
                "never"}, new string[] {
                "0-4294967295"});
        
        /// <summary>
        /// Passes an empty array where FvTabooCtxDefCont's Meta lists FaultCounts, FaultInst and
        /// HealthInst; the property list covers every attribute WriteXml writes except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvTabooCtxDefContTask", "fvTabooCtxDefContTask", "fvTabooCtxDefContTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] {
                "admin"}, new AciPropertyMeta[] {
                DataMeta,
                DescrMeta,
                DnMeta,
                EndTsMeta,
                FailMeta,
                IdMeta,
                InvErrCodeMeta,
                InvErrDescrMeta,
                InvRsltMeta,
                LcOwnMeta,
                ModTsMeta,
                ODnMeta,
                OperStMeta,
                OriginMinorityMeta,
                RnMeta,
                RunIdMeta,
                StartTsMeta,
                StatusMeta,
                TryMeta,
                TsMeta});
        
        /// <summary>
        /// The value MarkDirty copies into the inherited dirty mask.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15;
        
        private string childAction;
        
        private string data;
        
        private string descr;
        
        private string endTs;
        
        /// <summary>
        /// Stays 0 unless a fail attribute converts.
        /// </summary>
        private uint fail;
        
        /// <summary>
        /// The naming value that MakeRn appends; nothing in this class sets it except LoadFromXml.
        /// </summary>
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
        /// A byte, so a try attribute above 255 leaves this field unchanged and lands in
        /// xtraProperty instead.
        /// </summary>
        private byte @try;
        
        private string ts;
        
    }
}
