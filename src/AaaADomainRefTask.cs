using System;
using System.Linq;
namespace Calranex.Aci
{
    /// <summary>
    /// An output-only admin task record. It reports a task's run state, timing, error code and
    /// description, and results. Its rn is built from id, as "aaaADomainRefTask-{id}".
    /// </summary>
    public class AaaADomainRefTask : ManagedObject
    {
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Each property meta gives the C# name, the XML attribute name, the value type, the access
        /// kind, an optional validation pattern, the named values and a range.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta(
                     "Data",
                     "data",
                     typeof(string),
                     _VersionMeta.Version102j,
                     AciPropertyMeta.AccessType.ReadOnly,
                     0x0u,
                     0x200u,
                     null,
                     new string[] { },
                     new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
                     "Descr",
                     "descr",
                     typeof(string),
                     _VersionMeta.Version102j,
                     AciPropertyMeta.AccessType.ReadOnly,
                     null,
                     null,
                     null,
                     new string[] { },
                     new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                     "Dn",
                     "dn",
                     typeof(string),
                     _VersionMeta.Version102j,
                     AciPropertyMeta.AccessType.ReadOnly,
                     0x0u,
                     0x100u,
                     null,
                     new string[] { },
                     new string[] { "0-4294967295" });

        /// <summary>
        /// The timestamp properties share one pattern: a date and time with optional milliseconds
        /// and an optional "+hh:mm" offset. "never" is also allowed as a named value.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta(
                     "EndTs",
                     "endTs",
                     typeof(string),
                     _VersionMeta.Version102j,
                     AciPropertyMeta.AccessType.ReadOnly,
                     null,
                     null,
                     @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                     new string[] { "defaultValue", "never" },
                     new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta(
                     "Fail",
                     "fail",
                     typeof(uint),
                     _VersionMeta.Version102j,
                     AciPropertyMeta.AccessType.ReadOnly,
                     null,
                     null,
                     null,
                     new string[] { },
                     new string[] { "0-4294967295" });

        /// <summary>
        /// id is the naming property. Its value becomes part of the rn through MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
                     "Id",
                     "id",
                     typeof(string),
                     _VersionMeta.Version102j,
                     AciPropertyMeta.AccessType.Naming,
                     null,
                     null,
                     null,
                     new string[] { "PushDomainRefsToRbacEp", "defaultValue", "none" },
                     new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta(
                     "InvErrCode",
                     "invErrCode",
                     typeof(string),
                     _VersionMeta.Version102j,
                     AciPropertyMeta.AccessType.ReadOnly,
                     null,
                     null,
                     null,
                     new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" },
                     new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta(
                     "InvErrDescr",
                     "invErrDescr",
                     typeof(string),
                     _VersionMeta.Version102j,
                     AciPropertyMeta.AccessType.ReadOnly,
                     null,
                     null,
                     null,
                     new string[] { },
                     new string[] { "0-4294967295" });

        /// <summary>
        /// invRslt is a comma-separated list of result codes. The pattern allows up to 32 codes,
        /// each followed by a comma, plus one more without a comma.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta(
                     "InvRslt",
                     "invRslt",
                     typeof(string),
                     _VersionMeta.Version102j,
                     AciPropertyMeta.AccessType.ReadOnly,
                     null,
                     null,
                     @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",
                     new string[] { },
                     new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
                     "LcOwn",
                     "lcOwn",
                     typeof(string),
                     _VersionMeta.Version102j,
                     AciPropertyMeta.AccessType.ReadOnly,
                     null,
                     null,
                     null,
                     new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
                     new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                     "ModTs",
                     "modTs",
                     typeof(string),
                     _VersionMeta.Version102j,
                     AciPropertyMeta.AccessType.ReadOnly,
                     null,
                     null,
                     @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                     new string[] { "defaultValue", "never" },
                     new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta(
                     "ODn",
                     "oDn",
                     typeof(string),
                     _VersionMeta.Version102j,
                     AciPropertyMeta.AccessType.ReadOnly,
                     0x0u,
                     0x100u,
                     null,
                     new string[] { },
                     new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta(
                     "OperSt",
                     "operSt",
                     typeof(string),
                     _VersionMeta.Version102j,
                     AciPropertyMeta.AccessType.ReadOnly,
                     null,
                     null,
                     null,
                     new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" },
                     new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta(
                     "OriginMinority",
                     "originMinority",
                     typeof(string),
                     _VersionMeta.Version102j,
                     AciPropertyMeta.AccessType.ReadOnly,
                     null,
                     null,
                     null,
                     new string[] { "defaultValue", "false", "no", "true", "yes" },
                     new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                     "Rn",
                     "rn",
                     typeof(string),
                     _VersionMeta.Version102j,
                     AciPropertyMeta.AccessType.ReadOnly,
                     0x0u,
                     0x100u,
                     null,
                     new string[] { },
                     new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta(
                     "RunId",
                     "runId",
                     typeof(uint),
                     _VersionMeta.Version102j,
                     AciPropertyMeta.AccessType.ReadOnly,
                     null,
                     null,
                     null,
                     new string[] { },
                     new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta(
                     "StartTs",
                     "startTs",
                     typeof(string),
                     _VersionMeta.Version102j,
                     AciPropertyMeta.AccessType.ReadOnly,
                     null,
                     null,
                     @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                     new string[] { "defaultValue", "never" },
                     new string[] { "0-4294967295" });

        /// <summary>
        /// status is the only read-write property. It is a comma-separated list of at most three
        /// values from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                     "Status",
                     "status",
                     typeof(string),
                     _VersionMeta.Version102j,
                     AciPropertyMeta.AccessType.ReadWrite,
                     null,
                     null,
                     @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                     new string[] { },
                     new string[] { "0-4294967295" });

        /// <summary>
        /// try is a byte, so reading a value above 255 throws. LoadFromXml catches that and keeps
        /// the text in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta(
                     "Try",
                     "try",
                     typeof(byte),
                     _VersionMeta.Version102j,
                     AciPropertyMeta.AccessType.ReadOnly,
                     null,
                     null,
                     null,
                     new string[] { },
                     new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta(
                     "Ts",
                     "ts",
                     typeof(string),
                     _VersionMeta.Version102j,
                     AciPropertyMeta.AccessType.ReadOnly,
                     null,
                     null,
                     @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                     new string[] { "defaultValue", "never" },
                     new string[] { "0-4294967295" });

        /// <summary>
        /// The rn template must match MakeRn. Access is limited to the admin privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaADomainRefTask", "aaaADomainRefTask", "aaaADomainRefTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },
            new string[] { "admin" },
            new AciPropertyMeta[] {
            DataMeta,DescrMeta,DnMeta,EndTsMeta,FailMeta,IdMeta,InvErrCodeMeta,InvErrDescrMeta,InvRsltMeta,LcOwnMeta,ModTsMeta
            ,ODnMeta,OperStMeta,OriginMinorityMeta,RnMeta,RunIdMeta,StartTsMeta,StatusMeta,TryMeta,TsMeta});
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
        /// This mask has the low four bits set. MarkDirty copies it into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        public AaaADomainRefTask()
        {
        }

        /// <summary>
        /// The new object is linked both ways: the parent is recorded here, and this object is
        /// registered with the parent.
        /// </summary>
        public AaaADomainRefTask(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string Data
        {
            get
            {
                return data;
            }
        }

        public string Descr
        {
            get
            {
                return descr;
            }
        }

        public string EndTs
        {
            get
            {
                return endTs;
            }
        }

        public uint Fail
        {
            get
            {
                return fail;
            }
        }

        public string Id
        {
            get
            {
                return id;
            }
        }

        public string InvErrCode
        {
            get
            {
                return invErrCode;
            }
        }

        public string InvErrDescr
        {
            get
            {
                return invErrDescr;
            }
        }

        public string InvRslt
        {
            get
            {
                return invRslt;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string ODn
        {
            get
            {
                return oDn;
            }
        }

        public string OperSt
        {
            get
            {
                return operSt;
            }
        }

        public string OriginMinority
        {
            get
            {
                return originMinority;
            }
        }

        public uint RunId
        {
            get
            {
                return runId;
            }
        }

        public string StartTs
        {
            get
            {
                return startTs;
            }
        }

        public byte Try
        {
            get
            {
                return @try;
            }
        }

        public string Ts
        {
            get
            {
                return ts;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>Serialization method, generating XML output for this MO in generic format.</summary>
        /// <param name="w">XmlWriter to write results.</param>
        /// <param name="option">Control for which attributes are written <see cref="Calranex.Aci.WriteXmlOption" /></param>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaADomainRefTask", option);
        }

        /// <summary>Serialization method, generating XML output for this MO in generic format.</summary>
        /// <param name="w">XmlWriter to write results.</param>
        /// <param name="localName">Serialization tag to use in place of the default.</param>
        /// <param name="option">Control for which attributes are written <see cref="Calranex.Aci.WriteXmlOption" /></param>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an object that is not dirty produces no element at all. An
            // object that is dirty still gets its element but no attributes, because each
            // attribute is written only for All.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("data", data);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("endTs", endTs);
            // Numbers are written with XmlConvert so the text does not depend on the current
            // culture. It matches the XmlConvert parsing in LoadFromXml.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString(fail));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("id", id);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invErrCode", invErrCode);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invErrDescr", invErrDescr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invRslt", invRslt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("oDn", oDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operSt", operSt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("originMinority", originMinority);
            // When rn is empty, the last segment of dn after the final slash is written instead.
            // For example, the dn "uni/x/aaaADomainRefTask-1" gives "aaaADomainRefTask-1".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString(runId));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("startTs", startTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("try", System.Xml.XmlConvert.ToString(@try));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ts", ts);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>Deserialization method, reconstructing this MO from XML input.</summary>
        /// <param name="r">XmlReader to read serialized form.</param>
        /// <param name="Acihandle"><see cref="Calranex.Aci.AciHandle" /> describing this connection.</param>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // This is read before the attribute loop moves the reader onto an attribute. After
            // that, IsEmptyElement no longer describes the element.
            var empty = r.IsEmptyElement;

            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                // A value that cannot be parsed, such as a non-numeric fail, is not fatal. The raw
                // text is stored in xtraProperty instead.
                try
                {
                    switch (r.Name)
                    {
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
                            fail = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                             // The dn fallback only works if dn was read before rn, which depends
                             // on the order of the attributes in the input.
                             rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "runId":
                            runId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "startTs":
                            startTs = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "try":
                            @try = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            ts = r.Value;
                            break;
                        default:
                            // Attributes this class does not know are kept under the name with its
                            // first letter upper-cased, so they are not lost.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                    
            }

            // A self-closing element has no children and no end tag, so reading on would consume
            // the sibling nodes that follow.
            if (empty)
                return;

            while (r.Read())
            {

                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    break;

                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // Unlike Method, every child element is passed to ClassFactory, with no list of
                // accepted tag names. Comments and text nodes are skipped.
                AciBase _child = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // An id of null gives "aaaADomainRefTask-", because string.Format turns a null
            // argument into an empty string.
            return string.Format("aaaADomainRefTask-{0}",id);
        }

        public string MakePDn()
        {
            return string.Format("None",new object[] { });
        }
    }
}
