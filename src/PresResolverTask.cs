/*
 * Holds one read-only resolver task record as string and number fields and moves it between XML
 * and objects. LoadFromXml stores the handle, copies each attribute of the current element into
 * its field (parsing fail, runId and try as numbers), then builds one child per nested element
 * through ClassFactory and recurses into it with the same handle. WriteXml does the reverse: it
 * opens an element, writes every field as an attribute when the option is All, and passes the same
 * option to childWriteXml for the children. Meta and the per-property metas describe the same
 * fields, their named values and patterns; nothing in this class reads them.
 */
using System;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using System.ComponentModel.DataAnnotations;
using System.Web;
namespace Calranex.Aci {
    /// <summary>
    /// Every public property is a getter over a private field with no setter, and only LoadFromXml
    /// assigns those fields. dn, rn and status are also read and written here but are not declared
    /// in this class, so they are inherited.
    /// </summary>
    public class PresResolverTask : ManagedObject {
        /// <summary>
        /// Leaves every field null or zero and links to no parent, so the object stays empty until
        /// LoadFromXml fills it.
        /// </summary>
        public PresResolverTask() {
        }

        /// <summary>
        /// The parent link is set before pMo.AddManagedObject runs, so pMo receives an object that
        /// already names it as parent.
        /// </summary>
        public PresResolverTask(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// childAction is read from and written to XML like the other attributes, but it has no
        /// entry in Meta's property list and its getter is protected internal rather than public.
        /// </summary>
        string childAction;
        protected internal string ChildAction { get  { return childAction; } }
        public string Data { get  { return data; } }
        public string Descr { get  { return descr; } }
        public string EndTs { get  { return endTs; } }
        /// <summary>
        /// Fail and RunId hold uint values. LoadFromXml parses them with XmlConvert.ToUInt32, so
        /// text outside 0 to 4294967295, such as -1, throws. The raw text then goes to xtraProperty
        /// and the field keeps its earlier value.
        /// </summary>
        public uint Fail { get  { return fail; } }
        public string Id { get  { return id; } }
        public string InvErrCode { get  { return invErrCode; } }
        public string InvErrDescr { get  { return invErrDescr; } }
        public string InvRslt { get  { return invRslt; } }
        public string LcOwn { get  { return lcOwn; } }
        public string ModTs { get  { return modTs; } }
        public string ODn { get  { return oDn; } }
        public string OperSt { get  { return operSt; } }
        public string OriginMinority { get  { return originMinority; } }
        public uint RunId { get  { return runId; } }
        public string StartTs { get  { return startTs; } }
        public byte Try { get  { return @try; } }
        public string Ts { get  { return ts; } }

        string data;
        string descr;
        string endTs;
        uint fail;
        string id;
        string invErrCode;
        string invErrDescr;
        string invRslt;
        string lcOwn;
        string modTs;
        string oDn;
        string operSt;
        string originMinority;
        uint runId;
        string startTs;
        byte @try;
        string ts;

        /// <summary>
        /// 0b1111 is 15, the low four bits set.
        /// </summary>
        const uint FLD_MASK0 = 0b1111;
        
        static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Assigns the whole mask in one step, so any bits already in dirtyMask0 are replaced, not
        /// combined.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase, and then nothing is added.
        /// Unlike the pMo constructor, this only appends to child and does not set the added
        /// object's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// admin is the only entry, the same privilege list Meta receives.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// Each meta pairs the C# property name with the XML attribute name used in WriteXml and
        /// LoadFromXml. It also gives the value type, an access kind, two optional numbers (0 and
        /// 512 here, 0 and 256 for Dn, ODn and Rn, null elsewhere), an optional pattern, a list of
        /// named values and a range string.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// EndTs, ModTs, StartTs and Ts share this pattern. It accepts a four-digit year, month 01
        /// to 12, day 00 to 31, a T, and a 24-hour time with seconds. After that come optional
        /// milliseconds of exactly three digits and an optional offset written with a plus sign as
        /// two two-digit parts. The pattern has no ^ or $ anchors, and defaultValue and never are
        /// listed beside it as named values.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Id is the only property with Naming access. Its value is what MakeRn appends to the rn,
        /// and its named values are ResolverRepl, defaultValue and none.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"ResolverRepl", "defaultValue", "none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// These are the codes InvErrCode may name, with none for no error. LoadFromXml stores
        /// whatever text arrives and does not check it against this list; the same holds for
        /// OperSt, LcOwn and the other listed properties.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list: up to 32 values each followed by a comma,
        /// then at most one more value. For example, timeout,failure matches as timeout plus a
        /// comma and then failure. Because both parts are optional, an empty string matches too.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[] {"0-4294967295"});
        /// <summary>
        /// OriginMinority takes either spelling pair, true and false or yes and no, plus
        /// defaultValue, and is kept as text rather than a bool.
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property in this class. Its pattern allows up to three of
        /// created, modified and deleted joined by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Gives the C# and XML class names, the rn template presResolverTask-{id} that MakeRn
        /// fills, OutputOnly access and the admin privilege. It also lists all twenty property
        /// metas, including Dn, Rn and Status, whose fields are inherited.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PresResolverTask", "presResolverTask", "presResolverTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});
        /// <summary>
        /// Fills in the id, so an id of ResolverRepl gives presResolverTask-ResolverRepl. A null id
        /// makes string.Format insert nothing, giving presResolverTask- alone.
        /// </summary>
        public override string MakeRn() {
            return string.Format("presResolverTask-{0}", this.id);
        }
        /// <summary>
        /// string.Format with no arguments returns its format string, so this yields the text None
        /// whatever the object holds.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses presResolverTask, the XML name given in Meta, as the element name.
            WriteXml(w, "presResolverTask", option);
        }

        /// <summary>
        /// With Dirty, an object that is not dirty writes nothing, not even its children. A dirty
        /// object writes the element with no attributes of its own, because each attribute below is
        /// written only for All, and then its children. Any other option value skips the dirty
        /// check and also gives an element without attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written in alphabetical order, with childAction first; dn, rn and
            // status come from the inherited fields.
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
                // XmlConvert writes the number in the invariant form that LoadFromXml reads back
                // with XmlConvert.ToUInt32.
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
                // When rn is empty but dn is set, rn is derived from dn. Everything up to and
                // including the last slash outside square brackets is removed: the group d counts
                // open brackets, and the conditional fails any match that ends while one is still
                // open. For example, p/q/presResolverTask-x gives presResolverTask-x, and
                // p/node-[a/b] gives node-[a/b]. A dn with no slash outside brackets is written
                // unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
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
                // try is a byte, so it always prints as 0 to 255.
                w.WriteAttributeString("try", XmlConvert.ToString(this.@try));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ts", this.ts);
            }
            // Called after every attribute and before the end tag, so the children nest inside
            // this element, and they get the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this object's start element. IsEmptyElement is saved first because
        /// the reader reports false once it sits on an attribute, and the saved value decides
        /// whether any children follow.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before any field is set, and the same handle is later passed to
            // every child.
            SetHandle(Acihandle);
            // Attributes are handled in document order, each inside its own try, so one bad value
            // does not stop the ones after it.
            while (r.MoveToNextAttribute()) {
                try {
                    // Names match case-sensitively, so an attribute named Data rather than data
                    // falls to the default case.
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
                            // Text that is not a whole number in the uint range throws here and is
                            // caught below.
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
                            // The fallback to dn only works when dn came earlier on the element.
                            // If rn comes first, this.dn has not yet been set from this element,
                            // so an empty rn stays empty.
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
                            // XmlConvert.ToByte accepts only 0 to 255, so a try of 300 throws and
                            // ends up in xtraProperty while @try keeps its earlier value.
                            this.@try = XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            this.ts = r.Value;
                            break;
                        default:
                            // Attributes with no matching field are kept with the first letter of
                            // their name upper-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Catches failures from a number parse above or from the Add call in the
                    // default case. The raw text is stored under the name passed through
                    // Utils.FirstCharUpper, using the indexer rather than Add.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag. Reading on would move into
            // the parent's remaining content, so the method stops here.
            if (isEmptyElement) {
                return;
            }
            // The first Read moves from the last attribute to the node after the start tag. The
            // loop returns at the first EndElement it meets, which is this element's own, because
            // each child's LoadFromXml consumes its own nodes: up to its end tag, or only its
            // start tag if it is empty.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the class to build. The child is added before it is
                // loaded, so if loading throws, a partly loaded child stays in the list and the
                // exception leaves this method.
                AciBase child = ClassFactory.CreateObject(r.Name);

                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
    }
}
