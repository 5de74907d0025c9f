/*
 * Holds the attribute values of a read-only managed object, with static metadata describing each
 * property and the object's naming pattern. The public properties have getters only, and in this
 * code LoadFromXml is the only method that fills the fields. LoadFromXml copies each attribute
 * into its field and keeps unknown or unparseable attributes in xtraProperty. It then creates one
 * child through ClassFactory for each nested element. WriteXml writes the attributes and then the
 * children. MakeRn rebuilds the relative name from id using the same pattern that Meta declares.
 */
#pragma warning disable 1591, 3021
namespace Calranex.Aci {
    /// <summary>
    /// An instance made with either constructor keeps default values (null strings, zero numbers)
    /// until XML is loaded into it, because no property has a setter.
    /// </summary>
    public class IdentContextTask : ManagedObject {
        /// <summary>
        /// Holds the one privilege name this class declares; the same name is passed in the
        /// privilege array given to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
        };
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern wants a four-digit year, month, day, a 'T' and a 24-hour time with seconds,
        /// then an optional three-digit fraction and an optional offset written with '+' only.
        /// 'never' is listed beside it as a named value. The same pattern is used for modTs,
        /// startTs and ts.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only entry marked Naming; its value is what MakeRn puts after 'identContextTask-'.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "AllocateAck","defaultValue","none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// These codes are names only in the metadata; the invErrCode field is a plain string, and
        /// LoadFromXml stores whatever text arrives, listed or not.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a comma-separated list: up to 32 tokens each followed by a comma,
        /// then at most one final token. So 'timeout' and 'failure,timeout' both fit, and so does
        /// an empty string.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Both yes/no and true/false forms are listed, but the field is a plain string and no
        /// conversion between them happens in this class.
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","false","no","true","yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only property here marked ReadWrite. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as 'created,modified'. The status field
        /// itself is inherited, not declared in this class.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Static initializers run in text order, so Meta must stay below the property metadata it
        /// collects, or its array would hold nulls. Its 20 entries cover every attribute WriteXml
        /// writes except childAction. The naming pattern 'identContextTask-{id}' is the one MakeRn
        /// reproduces.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IdentContextTask", "identContextTask", "identContextTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });
        #region ' Property ' 
        /// <summary>
        /// The value MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        /// <summary>
        /// Filled only from the 'childAction' attribute and written back under the same name; Meta
        /// has no metadata entry for it.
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
        /// <summary>
        /// The @ prefix is needed because try is a C# keyword; the XML attribute and the property
        /// are both plain 'try'.
        /// </summary>
        private byte @try;
        private string ts; 
       
        /// <summary>
        /// Narrower than the other getters: visible only to derived types and to this assembly.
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
       
        public uint Fail {
            get {
                return this.fail;
            }
        } 
       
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
        #endregion

        /// <summary>
        /// Creates a detached object with default field values; nothing links it to a parent.
        /// </summary>
        public IdentContextTask() : 
                base() {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object with the parent, so both sides
        /// refer to each other once the constructor ends. pMo must not be null, since
        /// AddManagedObject is called on it.
        /// </summary>
        public IdentContextTask(ManagedObject pMo) : 
                base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of adding bits to it, so any mask held
        /// before is replaced.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0=FLD_MASK0;
        }

        /// <summary>
        /// Appends straight to the child list without calling SetParentManagedObject, unlike the
        /// constructor that takes a parent, so the added object's parent link is left as it was.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Delegates with the element name 'identContextTask', the same name the class metadata
        /// uses.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "identContextTask", option);
        }

        /// <summary>
        /// With Dirty, a clean object writes nothing, not even its children. A dirty one writes a
        /// start tag with no attributes, because every attribute below is guarded by option == All,
        /// and then passes Dirty on to its children. Any option other than All and Dirty also gives
        /// a bare element.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option==WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("data", this.data);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option==WriteXmlOption.All) {
                // dn and rn, like status, are inherited fields and are not declared in this class.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("endTs", this.endTs);
            }
            if (option==WriteXmlOption.All) {
                // Numbers go through XmlConvert, which gives culture-neutral text that the
                // matching XmlConvert calls in LoadFromXml can parse back.
                w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString(this.fail));
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("id", this.id);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("invErrCode", this.invErrCode);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("invErrDescr", this.invErrDescr);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("invRslt", this.invRslt);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("oDn", this.oDn);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("originMinority", this.originMinority);
            }
            if (option==WriteXmlOption.All) {
                // When rn is empty but dn is set, the regex strips everything up to the last '/'
                // that lies outside square brackets, leaving dn's final segment.
                // 'uni/tn-a/identContextTask-5' gives 'identContextTask-5', and for 'uni/x-[a/b]'
                // the slash inside the brackets is skipped, giving 'x-[a/b]'. The balancing group
                // d counts open brackets, and (?(d)(?!)) rejects a cut while one is unclosed. If
                // dn has no such slash, it comes out unchanged.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString(this.runId));
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("startTs", this.startTs);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("try", System.Xml.XmlConvert.ToString(this.@try));
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("ts", this.ts);
            }
            // Children come after all attributes and before the end tag, because XmlWriter accepts
            // attributes only while the start tag is still open.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null) {
            // Must be read now, while the reader is on the element: after MoveToNextAttribute the
            // reader sits on attribute nodes, and IsEmptyElement no longer describes the element.
            bool compl = r.IsEmptyElement;
            // The same handle is passed on to every child created below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Each attribute gets its own try, so a bad value affects only that attribute and
                // the loop goes on with the next one.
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
                            // XmlConvert.ToUInt32 throws on text such as 'abc', '-1' or
                            // '4294967296'. The catch then keeps the raw text in xtraProperty, and
                            // fail keeps its earlier value (0 on a new object).
                            this.fail = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // The fallback to dn applies only if the dn attribute came earlier in
                            // the element. With rn empty and dn not yet read, rn stays empty here,
                            // though WriteXml still derives it from dn later.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "runId":
                            this.runId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "startTs":
                            this.startTs = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "try":
                            // ToByte accepts only 0 to 255, so a value such as '256' ends in the
                            // catch and is kept as text in xtraProperty.
                            this.@try = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            this.ts = r.Value;
                            break;
                        default:
                            // Attributes with no matching field go to xtraProperty under the key
                            // Utils.FirstCharUpper makes from the name. If Add throws, the catch
                            // below stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Reached both by parse failures in the cases above and by a throwing Add in
                    // the default case; either way, the raw attribute text is stored through the
                    // indexer.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's nodes.
            if (compl) {
                return;
            }

            // Reads until this element's end tag, skipping text, whitespace and any other nodes
            // that are not elements.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                AciBase child;
                // The class is chosen from the element name, and the child is added to the list
                // before it loads with the same handle. The loop relies on the child's LoadFromXml
                // ending on that child's own end tag, as this method does; otherwise the
                // EndElement check above would stop on the wrong tag.
                child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        #region Mo Creation
        /// <summary>
        /// Uses the same pattern as Meta: id '5' gives 'identContextTask-5', and a null id gives
        /// 'identContextTask-'.
        /// </summary>
        public override string MakeRn() {
            string rn = string.Format("identContextTask-{0}", this.id);
            return rn;
        }

        /// <summary>
        /// Returns the text 'None' whatever the object's state, because string.Format with no
        /// arguments returns its format string unchanged.
        /// </summary>
        public string MakePDn() {
            string pdn = string.Format("None");
            return pdn;
        }
        #endregion
    }
}
#pragma warning restore 1591
