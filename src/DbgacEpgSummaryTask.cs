/*
 * Models one task-summary record in a managed-object tree, filled from XML attributes and written
 * back out as XML. LoadFromXml copies each known attribute into a private field and files unknown
 * or unparsable ones in xtraProperty. It then builds a child object through ClassFactory for each
 * nested element and loads it recursively. WriteXml emits the same 21 attribute names, then the
 * children, so a fully written object can be read back. The typed fields are private and only
 * LoadFromXml assigns them, so the getters give a read-only view of the last load. The static
 * metadata records each property's XML name, type, access and allowed values, and Meta ties them
 * to the "dbgacEpgSummaryTask-{id}" naming that MakeRn builds.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Works with the inherited members dn, rn, status, child, xtraProperty and dirtyMask0
    /// alongside its own fields; both XML methods read and write those inherited values too.
    /// </summary>
    public class DbgacEpgSummaryTask : ManagedObject
    {
        /// <summary>
        /// Written and read as the "childAction" attribute like the others, but it has no
        /// AciPropertyMeta entry in Meta's property list.
        /// </summary>
        private string childAction;
        private string data;
        private string descr;
        private string endTs;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32; a negative, non-numeric or too-large value throws, so
        /// the raw text lands in xtraProperty instead and this field keeps its earlier value.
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
        /// <summary>
        /// Parsed the same way as fail, so a bad "runId" value ends up in xtraProperty rather than
        /// here.
        /// </summary>
        private uint runId;
        private string startTs;
        /// <summary>
        /// A byte holds 0 to 255, so an attribute such as "300" overflows XmlConvert.ToByte and is
        /// kept in xtraProperty; the @ prefix is needed because try is a C# keyword.
        /// </summary>
        private byte @try;
        private string ts;
        /// <summary>
        /// 0xf sets the four low bits; MarkDirty stores this whole value, not a single field's bit.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) until LoadFromXml fills
        /// it.
        /// </summary>
        public DbgacEpgSummaryTask()
        {
        }

        /// <summary>
        /// Links both ways: this object records its parent, then the parent lists it as a child.
        /// pMo must not be null, since AddManagedObject is called on it.
        /// </summary>
        public DbgacEpgSummaryTask(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs the mask, so every bit in FLD_MASK0 is set whatever the earlier
        /// state was.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// protected internal limits this getter to the same assembly and to subclasses, unlike the
        /// public getters below.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// This and the following getters return fields that only LoadFromXml assigns; there are no
        /// setters, so the values change only by loading again.
        /// </summary>
        public string Data
        {
            get
            {
                return this.data;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        public string EndTs
        {
            get
            {
                return this.endTs;
            }
        }

        public uint Fail
        {
            get
            {
                return this.fail;
            }
        }

        public string Id
        {
            get
            {
                return this.id;
            }
        }

        public string InvErrCode
        {
            get
            {
                return this.invErrCode;
            }
        }

        public string InvErrDescr
        {
            get
            {
                return this.invErrDescr;
            }
        }

        public string InvRslt
        {
            get
            {
                return this.invRslt;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string ODn
        {
            get
            {
                return this.oDn;
            }
        }

        public string OperSt
        {
            get
            {
                return this.operSt;
            }
        }

        public string OriginMinority
        {
            get
            {
                return this.originMinority;
            }
        }

        public uint RunId
        {
            get
            {
                return this.runId;
            }
        }

        public string StartTs
        {
            get
            {
                return this.startTs;
            }
        }

        public byte Try
        {
            get
            {
                return this.@try;
            }
        }

        public string Ts
        {
            get
            {
                return this.ts;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if mo is not an AciBase; unlike the parent
        /// constructor, this does not set the child's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the fixed element name "dbgacEpgSummaryTask", the same XML name that Meta records
        /// and the prefix that MakeRn uses.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "dbgacEpgSummaryTask", option);
        }

        /// <summary>
        /// The localName parameter lets a caller write the same content under a different element
        /// name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute is gated on All, so with Dirty on a dirty object, or any other
            // option, the element is written with no attributes and only the children follow.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("data", this.data);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("endTs", this.endTs);
            // XmlConvert formats without culture rules (42 becomes "42"), which lets
            // XmlConvert.ToUInt32 in LoadFromXml parse it back.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fail", XmlConvert.ToString(this.fail));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("id", this.id);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invErrCode", this.invErrCode);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invErrDescr", this.invErrDescr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invRslt", this.invRslt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("oDn", this.oDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operSt", this.operSt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("originMinority", this.originMinority);
            // When rn is empty and dn is set, rn is derived from dn. The regex removes the longest
            // prefix that ends in a slash outside brackets, tracking open brackets with the
            // balancing group d. "uni/tn-a/dbgacEpgSummaryTask-7" gives "dbgacEpgSummaryTask-7",
            // and "a/x-[b/c]" gives "x-[b/c]" because the inner slash sits inside an open bracket.
            // A dn with no slash is returned unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("startTs", this.startTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("try", XmlConvert.ToString(this.@try));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ts", this.ts);
            // Children come after every attribute because an XmlWriter accepts attributes only
            // before element content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag, and leaves it on the matching end tag,
        /// or on the last attribute for a self-closing element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes, because IsEmptyElement reports false while
            // the reader sits on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed to every child below, so the whole loaded subtree shares
            // it.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names match case-sensitively and mirror the names WriteXml writes; renaming
                    // one side breaks round trips and sends the value to xtraProperty.
                    switch (r.Name)
                    {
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
                            // The rn value depends on dn having been read already, so attribute
                            // order matters. If rn comes before dn, an empty rn stays empty. The
                            // pattern strips everything up to the last slash; for example,
                            // "a/b/dbgacEpgSummaryTask-7" becomes "dbgacEpgSummaryTask-7".
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Unrecognised attributes are kept under a key built by
                            // Utils.FirstCharUpper from the attribute name, so nothing read is
                            // lost.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception in the case body, from a failed XmlConvert parse or from Add
                    // in the default branch, ends here. The indexer overwrites any existing entry,
                    // and the typed field keeps its earlier value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if (isEmptyElement)
                return;
            // Stops at this element's end tag; text, whitespace and comment nodes are skipped, and
            // only elements become children.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is added before it loads itself; its LoadFromXml reads through its
                    // own end tag, so the next Read here moves on to the following sibling.
                    AciBase aciBase = ClassFactory.CreateObject(r.Name);
                    this.child.Add(aciBase);
                    aciBase.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// With id "7" this gives "dbgacEpgSummaryTask-7", matching Meta's
        /// "dbgacEpgSummaryTask-{id}" format; a null id gives "dbgacEpgSummaryTask-".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("dbgacEpgSummaryTask-{0}", (object)this.id);
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state; with no placeholders,
        /// string.Format returns its format unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same single privilege, "admin", that Meta receives.
        /// </summary>
        public static string[] AccessPrivilege = new string[1]
        {
            "admin"
        };
        /// <summary>
        /// Arguments run: property name, XML attribute name, CLR type, version, access type, two
        /// numeric bounds, a pattern, a list of named values, and a range list. Data, Dn, ODn and
        /// Rn give bounds (0 to 512 here, 0 to 256 for the other three); the rest pass null.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)512u, (string)null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, (string)null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern wants a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, and
        /// minutes and seconds 00 to 59. It takes an optional three-digit fraction and an optional
        /// offset written only with "+". ModTs, StartTs and Ts use the same pattern, and "never" is
        /// listed as a named value.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The only property with Naming access; id is the value MakeRn and Meta's rn format put
        /// after "dbgacEpgSummaryTask-".
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint?)null, (uint?)null, (string)null, new string[] { "ReportODACDef", "defaultValue", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The named values form a closed list of error codes that ends with "communication-error"
        /// and "none".
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[]
        {
            "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error",
            "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property",
            "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object",
            "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state",
            "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found",
            "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr",
            "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication",
            "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role",
            "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error",
            "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args",
            "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error",
            "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version",
            "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain",
            "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role",
            "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error",
            "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout",
            "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check",
            "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error",
            "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error",
            "ERR-xml-parse-error", "communication-error", "none"
        }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// As a whole string, the pattern accepts up to 32 comma-terminated words and then one
        /// optional final word, so at most 33 listed words, as in "timeout,failure". The empty
        /// string also fits, since both parts are optional.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, (string)null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The nine named values listed here are the operational states this summary can report.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, (string)null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted joined by commas, as in "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The byte type matches the field, so values above 255 never reach it and LoadFromXml
        /// keeps them in xtraProperty instead.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Describes the object as OutputOnly with the rn format "dbgacEpgSummaryTask-{id}" and the
        /// "admin" privilege. It lists 20 property metas, one for each attribute WriteXml writes
        /// except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgacEpgSummaryTask", "dbgacEpgSummaryTask", "dbgacEpgSummaryTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] { "admin" }, new AciPropertyMeta[]
        {
            DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta,
            ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta
        });
    }
}
