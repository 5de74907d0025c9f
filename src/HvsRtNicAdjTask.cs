/*
 * Keeps one managed object's attributes, mostly strings plus three unsigned counters, and moves
 * them between XML and private fields. The static AciPropertyMeta fields give each attribute's
 * type, access, value list and pattern. Meta gathers them with the naming pattern and privilege.
 * LoadFromXml fills the fields from an element's attributes and parks unknown or unparsable ones
 * in xtraProperty. It then builds child objects through ClassFactory until the element closes.
 * WriteXml writes the same attributes and then the children, and derives rn from dn whenever rn is
 * empty.
 */
namespace Calranex.Aci {
    using System.Xml;
    using System;
    using System.Text.RegularExpressions;

    public class HvsRtNicAdjTask : ManagedObject {
        public static string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// The two uint? arguments give Data the bounds 0 and 512, and Dn, ODn and Rn below get 0
        /// and 256; the other properties pass null there.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)512u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern takes a four-digit year, month 01-12, day 00-31, 24-hour time with seconds,
        /// then an optional three-digit fraction and an optional offset written with a plus sign.
        /// It also lists "defaultValue" and "never" as named values. ModTs, StartTs and Ts reuse
        /// it.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Id is the only property here with Naming access; it fills the {id} slot of the rn
        /// pattern in Meta and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"defaultValue", "none", "reportLooseNode"}, new string[]{"0-4294967295"});

        /// <summary>
        /// InvErrCode is still stored as whatever string the XML carries, since LoadFromXml assigns
        /// it without checking this list; the same holds for every listed-value property.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// InvRslt may be a comma-separated list: up to 32 names each followed by a comma, then at
        /// most one more, so "timeout,failure" fits and so does the empty string.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified". The status, dn and rn
        /// fields it maps to are not declared in this class.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Binds the 20 property metas above, OutputOnly access, the admin privilege and the rn
        /// pattern that MakeRn follows; childAction has no meta entry even though both XML methods
        /// handle it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("HvsRtNicAdjTask", "hvsRtNicAdjTask", "hvsRtNicAdjTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});

        /// <summary>
        /// None of these fields has a setter, so they start at null or 0 and change only when
        /// LoadFromXml assigns them.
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

        private const uint FLD_MASK0 = 0x0000000FU;

        public HvsRtNicAdjTask() {
        }

        /// <summary>
        /// pMo must not be null, since AddManagedObject is called on it; the object records pMo as
        /// parent and pMo adds it as a child, which the parameterless constructor does not do.
        /// </summary>
        public HvsRtNicAdjTask(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than combining bits, so earlier bits are
        /// replaced; WriteXml's Dirty option relies on IsDirty, which reads this state.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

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

        /// <summary>
        /// Appends straight to the child list without setting a parent link, unlike the pMo
        /// constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "hvsRtNicAdjTask", option);
        }

        /// <summary>
        /// With Dirty on a clean object nothing is written, children included. With All, every
        /// attribute below and then the children are written. Any other option, including Dirty on
        /// a dirty object, gives an element with no attributes whose children get the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute has its own All check, so a new attribute needs its own guarded write
            // here and a matching case in LoadFromXml to keep the two in step.
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("data", this.data);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("descr", this.descr);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("endTs", this.endTs);
            }
            if (WriteXmlOption.All == option) {
                // fail, runId and try pass through XmlConvert as invariant decimal text, which
                // ToUInt32 and ToByte read back; widening try to uint keeps the same digits.
                w.WriteAttributeString("fail", XmlConvert.ToString((uint) this.fail));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("id", this.id);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("invErrCode", this.invErrCode);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("invErrDescr", this.invErrDescr);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("invRslt", this.invRslt);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("oDn", this.oDn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("originMinority", this.originMinority);
            }
            if (WriteXmlOption.All == option) {
                // If rn is empty and dn is not, the regex strips dn through its last slash outside
                // square brackets, using the balancing group d to count bracket depth. For dn
                // "a/b/c-[x/y]", the slash inside the brackets leaves d non-empty, so the
                // conditional rejects it and the result is "c-[x/y]". A dn with no such slash does
                // not match and is written whole.
                w.WriteAttributeString("rn", ((!String.IsNullOrEmpty(this.rn)) || String.IsNullOrEmpty(this.dn))? this.rn : Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("runId", XmlConvert.ToString((uint) this.runId));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("startTs", this.startTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", this.status);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("try", XmlConvert.ToString((uint) this.@try));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("ts", this.ts);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read while the reader is still on the element; after
            // MoveToNextAttribute it is on an attribute node, where the property is false, and a
            // self-closing element would then fall into the child loop.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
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

                        // Text that is not an unsigned 32-bit number, such as "-1" or
                        // "4294967296", makes ToUInt32 throw; the catch records the raw text and
                        // fail keeps its earlier value.
                        case "fail": 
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
                            // An empty rn is replaced by the tail of dn as in WriteXml, but only
                            // if dn is already set, either earlier in this attribute order or
                            // before the call. If rn comes first it stays empty; WriteXml emits dn
                            // before rn, so its own output loads correctly.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Attributes with no case here are kept in xtraProperty under the key
                            // Utils.FirstCharUpper(r.Name).
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Reached when a numeric conversion or the default branch's Add throws; the
                    // indexer stores the raw value under the same key, replacing any earlier
                    // entry.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading on would take the
            // parent's later nodes as children.
            if (empty) {
                return;
            }
            // Text, whitespace and other non-element nodes are skipped, and the first end tag seen
            // is taken as this element's own. That holds only if each child's LoadFromXml leaves
            // the reader on that child's end tag, or on the child itself when it is self-closing.
            while (r.Read()) {
                if (XmlNodeType.EndElement == r.NodeType) {
                    return;
                }
                if (XmlNodeType.Element != r.NodeType) {
                    continue;
                }
                // The element name chooses the class; the child joins the list before loading, so
                // it stays there even if its LoadFromXml throws partway.
                AciBase childMo = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Id "3" gives "hvsRtNicAdjTask-3"; a null id gives "hvsRtNicAdjTask-", because
        /// String.Format writes a null argument as empty text.
        /// </summary>
        public override string MakeRn() {
            return String.Format("hvsRtNicAdjTask-{0}", id);
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object holds; neither dn nor the parent is
        /// consulted.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
    }
}
