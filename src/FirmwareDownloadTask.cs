/*
 * Holds a read-only snapshot of a firmwareDownloadTask object that is filled from XML and can be
 * written back out as XML. LoadFromXml copies each known attribute into a private field. It keeps
 * unknown or unparsable attributes in xtraProperty and builds nested elements as child objects
 * through ClassFactory. The getters expose those fields, and nothing else in the class assigns
 * them. WriteXml emits the same attributes and then the children, but attributes only under
 * WriteXmlOption.All. The static meta objects describe every property, and MakeRn rebuilds the
 * relative name from id using the pattern declared in Meta.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// FirmwareDownloadTask Mo.<br />
    /// </summary>
    public class FirmwareDownloadTask : ManagedObject {

        /// <summary>
        /// Backing fields for the getters below. Each is assigned only in LoadFromXml, so a newly
        /// constructed instance holds null strings and zero numbers until XML is loaded.
        /// </summary>
        private string childAction;
        private string data;
        private string descr;
        private string endTs;
        /// <summary>
        /// Filled by XmlConvert.ToUInt32, so the text must be a decimal number from 0 to
        /// 4294967295.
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
        /// Escaped with @ because try is a C# keyword. It is parsed as a byte, so only 0 to 255
        /// fits.
        /// </summary>
        private byte @try;
        private string ts;
        /// <summary>
        /// The value MarkDirty copies into the inherited dirtyMask0. 15 has the low four bits set.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Creates an instance with no parent link. Its fields stay unset until LoadFromXml fills
        /// them.
        /// </summary>
        public FirmwareDownloadTask() {
        }

        /// <summary>
        /// Links the object both ways: it first records pMo as its parent, then registers itself
        /// with pMo.
        /// </summary>
        public FirmwareDownloadTask(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the whole mask rather than OR-ing bits into it, so any earlier contents of
        /// dirtyMask0 are replaced by 15.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #region ' Meta '

        /// <summary>
        /// Holds the same single privilege that is passed to Meta. It is a separate array and not
        /// readonly, so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Each AciPropertyMeta gives the C# property name, the XML attribute name, the CLR type,
        /// the version meta and the access type. These are followed by two nullable numbers, an
        /// optional regular expression, a list of value names and a range list. For data the
        /// numbers are 0 and 512, with no pattern.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The timestamp pattern is a four-digit year, then month 01-12, day 00-31, the letter T,
        /// hour 00-23, and minutes and seconds 00-59. It may end with a three-digit fraction and a
        /// +hh:mm offset. never is listed as a named value beside it.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// IdMeta is the only entry whose access type is Naming. id fills the {id} part of the rn
        /// pattern in Meta and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "none", "populateDownload" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to 32 comma-terminated result names followed by at most one more.
        /// For example, timeout,failure matches as one terminated name plus a final one.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// These are the operational states the task can report, from scheduled and processing
        /// through completed, failed, cancelled and suspended.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern allows up to two
        /// comma-terminated words from created, modified and deleted plus one more, for example
        /// created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The class-level meta gives the XML element name, the rn pattern
        /// firmwareDownloadTask-{id}, OutputOnly access, an empty first array, the admin privilege
        /// and the property metas in alphabetical order. childAction has no entry in this list,
        /// although LoadFromXml reads it and WriteXml writes it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareDownloadTask", "firmwareDownloadTask", "firmwareDownloadTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
        new string[] { },
        new string[] { "admin" },
        new AciPropertyMeta[] {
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

        #endregion

        #region ' Properties '

        /// <summary>
        /// ChildAction property<br />
        /// </summary>
        protected internal string ChildAction {
            // Visible only inside the assembly and to derived types. Its value comes solely from
            // the childAction attribute.
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Data property<br />
        /// </summary>
        public string Data {
            get {
                return data;
            }
        }

        /// <summary>
        /// Descr property<br />
        /// </summary>
        public string Descr {
            get {
                return descr;
            }
        }

        /// <summary>
        /// EndTs property<br />
        /// </summary>
        public string EndTs {
            get {
                return endTs;
            }
        }

        /// <summary>
        /// Fail property<br />
        /// </summary>
        public uint Fail {
            get {
                return fail;
            }
        }

        /// <summary>
        /// Id property<br />
        /// </summary>
        public string Id {
            get {
                // MakeRn reads this value to build the relative name.
                return id;
            }
        }

        /// <summary>
        /// InvErrCode property<br />
        /// The hardware returned an error code.<br />
        /// </summary>
        public string InvErrCode {
            get {
                return invErrCode;
            }
        }

        /// <summary>
        /// InvErrDescr property<br />
        /// The hardware returned an error description.<br />
        /// </summary>
        public string InvErrDescr {
            get {
                return invErrDescr;
            }
        }

        /// <summary>
        /// InvRslt property<br />
        /// Hardware returned error code while trying to get output from it.<br />
        /// </summary>
        public string InvRslt {
            get {
                return invRslt;
            }
        }

        /// <summary>
        /// LcOwn property<br />
        /// State indicating ownership (local, policy, replica, implicit)<br />
        /// </summary>
        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        /// <summary>
        /// ModTs property<br />
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// ODn property<br />
        /// Original DN<br />
        /// </summary>
        public string ODn {
            get {
                return oDn;
            }
        }

        /// <summary>
        /// OperSt property<br />
        /// The state indicating outcome of an operation.<br />
        /// </summary>
        public string OperSt {
            get {
                return operSt;
            }
        }

        /// <summary>
        /// OriginMinority property<br />
        /// </summary>
        public string OriginMinority {
            get {
                return originMinority;
            }
        }

        /// <summary>
        /// RunId property<br />
        /// Run id.<br />
        /// </summary>
        public uint RunId {
            get {
                return runId;
            }
        }

        /// <summary>
        /// StartTs property<br />
        /// The time when the task went to STARTED state.<br />
        /// </summary>
        public string StartTs {
            get {
                return startTs;
            }
        }

        /// <summary>
        /// Try property<br />
        /// </summary>
        public byte Try {
            get {
                return @try;
            }
        }

        /// <summary>
        /// Ts property<br />
        /// </summary>
        public string Ts {
            get {
                return ts;
            }
        }

        #endregion

        #region [Child]
        /// <summary>
        /// Appends mo to the inherited child collection, which childWriteXml then writes inside
        /// this element. Nothing here checks for duplicates or sets the parent of mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        #endregion

        #region ' ToXml, WriteXml '

        /// <summary>
        /// Uses firmwareDownloadTask, the same XML name given in Meta, as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "firmwareDownloadTask", option);
        }

        /// <summary>
        /// With option Dirty on an object that IsDirty reports as clean, nothing is written, not
        /// even the start tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Every attribute below is guarded by option == All. Any other option, including Dirty
            // on a dirty object, therefore writes an empty-attributed element that holds only its
            // children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("data", data);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("endTs", endTs);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert formats the number without regard to culture, matching the XmlConvert
                // parse in LoadFromXml.
                w.WriteAttributeString("fail", XmlConvert.ToString(fail));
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
                // When rn is empty but dn is set, rn is derived from dn. The regex walks dn while
                // counting [ and ] in the balancing group d, then backtracks to the last / at
                // bracket depth zero and removes everything up to and including it. For
                // uni/a/[b/c]/d it removes uni/a/[b/c]/ and writes d. A dn with no such slash is
                // left unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runId", XmlConvert.ToString(runId));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("startTs", startTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("try", XmlConvert.ToString(@try));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ts", ts);
            }
            // Children are written after all attributes and before the end tag, and they receive
            // the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion

        #region ' FromXml, LoadFromXml '

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is captured before moving onto the attributes. Once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
            bool notEmpty = !r.IsEmptyElement;

            // The handle is stored before any parsing and is passed unchanged to every child.
            SetHandle(Acihandle);
            // Attributes are applied in document order. This order matters for rn, which reads dn
            // as it stands at that point.
            while (r.MoveToNextAttribute()) {
                // Exceptions are caught per attribute, so one bad value does not stop the
                // remaining attributes from loading.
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
                            // Non-numeric text, or a number outside 0-4294967295 such as -1,
                            // throws here. The catch then runs and fail keeps its previous value.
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
                            // This is the same dn-based derivation as in WriteXml. It sees dn only
                            // if the dn attribute came earlier. If rn is empty and dn is still
                            // empty here, rn is set to the empty value.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : r.Value;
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
                            // A value above 255, such as 300, throws here and is kept as text in
                            // xtraProperty instead.
                            @try = XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            ts = r.Value;
                            break;
                        default:
                            // Attributes with no matching field are kept under a key made by
                            // Utils.FirstCharUpper from the attribute name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Stores the raw text under the same key by indexer. Values that failed to
                    // parse, or whose Add threw, are kept as strings rather than lost.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Child elements are read only when the element had content. For a self-closing
            // element the reader is left on its last attribute.
            if (notEmpty) {
                // The loop stops at the first EndElement, and skips text, whitespace and comment
                // nodes. That EndElement is this element's own end tag as long as each child's
                // LoadFromXml leaves the reader on its own end tag, as this method does.
                while (r.Read()) {
                    if (r.NodeType == XmlNodeType.EndElement)
                        break;
                    if (r.NodeType != XmlNodeType.Element)
                        continue;
                    // The element name decides which class is built. The child is added to the
                    // list before it loads, so it stays there even if its loading throws.
                    AciBase moChild = ClassFactory.CreateObject((string)r.Name);
                    child.Add(moChild);
                    moChild.LoadFromXml(r, Acihandle);
                }
            }
        }

        #endregion

        #region ' Name Maker '


        /// <summary>
        /// Returns RN of this MO based on current property values.<br />
        /// </summary>
        public override string MakeRn() {
            // Built from id alone. An id of populateDownload gives
            // firmwareDownloadTask-populateDownload, and a null id gives firmwareDownloadTask-
            // because string.Format writes null arguments as empty text.
            string rn = string.Format("firmwareDownloadTask-{0}", id);
            return rn;
        }

        /// <summary>
        /// Returns PDN of this MO based on current property values.<br />
        /// </summary>
        public string MakePDn() {
            // Always returns the fixed text None, whatever the property values are.
            string pdn = string.Format("None");
            return pdn;
        }

        #endregion
    }

}
