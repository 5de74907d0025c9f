/*
 * Holds one task record's attributes, filled from an XML element and written back out as one.
 * LoadFromXml reads each attribute of the current element into a field. Any name it does not know,
 * or any value it cannot parse, goes into xtraProperty instead. It then builds one child object
 * per nested element through ClassFactory. WriteXml writes the attributes in alphabetical order
 * and then hands the children the same option. The static meta fields describe every property and
 * the object's naming form, which MakeRn and the "rn" fallback follow.
 */
using Calranex.Aci;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// The property getters have no setters, so in this class the fields change only in
    /// LoadFromXml. dn, rn, status, child and xtraProperty come from the base class and are shared
    /// with it.
    /// </summary>
    public class FabricNodeTaskHolderTask : ManagedObject
    {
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
        /// "try" is a C# keyword, so the field is named _try while the XML attribute and the
        /// property stay "try". As a byte it holds 0–255.
        /// </summary>
        private byte _try;
        private string ts;
        /// <summary>
        /// Mask of four bits that MarkDirty stores in dirtyMask0.
        /// </summary>
        const uint FLD_MASK0 = 0xf;

        public FabricNodeTaskHolderTask()
        {
        }

        /// <summary>
        /// Links the two objects both ways: it records pMo as the parent, then registers this
        /// object in pMo's own collection.
        /// </summary>
        public FabricNodeTaskHolderTask(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Plain assignment, not OR: the low four bits (0xf) replace whatever dirtyMask0 held
        /// before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Kept protected internal, unlike the other getters. Its value is still written and read
        /// as the "childAction" attribute.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public string Data { get { return data; } }
        public string Descr { get { return descr; } }
        public string EndTs { get { return endTs; } }
        public uint Fail { get { return fail; } }
        public string Id { get { return id; } }
        public string InvErrCode { get { return invErrCode; } }
        public string InvErrDescr { get { return invErrDescr; } }
        public string InvRslt { get { return invRslt; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string ODn { get { return oDn; } }
        public string OperSt { get { return operSt; } }
        public string OriginMinority { get { return originMinority; } }
        public uint RunId { get { return runId; } }
        public string StartTs { get { return startTs; } }
        public byte Try { get { return _try; } }
        public string Ts { get { return ts; } }

        /// <summary>
        /// The cast lets null through but throws InvalidCastException for a ManagedObject that is
        /// not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) 
        {
            child.Add((AciBase) mo);
        }

        /// <summary>
        /// Uses the element name "fabricNodeTaskHolderTask", the same XML name given in Meta. The
        /// overload below lets a caller choose another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricNodeTaskHolderTask", option);
        }

        /// <summary>
        /// Under any option other than All, no attribute is written. The start tag, the children
        /// and the end tag are still written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty writes nothing at all. No empty element is written, and
            // its children are not visited even if they are dirty.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("data", data);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All)
            {
                // dn lives in the base class but is written in its alphabetical place among this
                // class's attributes.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("endTs", endTs);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives a culture-invariant number, so fail = 3 is always written as
                // "3", with no group separators.
                w.WriteAttributeString("fail", XmlConvert.ToString(fail));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("id", id);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("invErrCode", invErrCode);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("invErrDescr", invErrDescr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("invRslt", invRslt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("oDn", oDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operSt", operSt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("originMinority", originMinority);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived from dn. The balancing-group
                // pattern strips the longest prefix that ends in a slash outside square brackets.
                // So "sys/x-[a/b]" gives "x-[a/b]", not "b]", because the slash inside the
                // brackets leaves the bracket count unbalanced and cannot end the match.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("runId", XmlConvert.ToString(runId));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("startTs", startTs);
            }
            if (option == WriteXmlOption.All)
            {
                // status belongs to the base class. Its meta is the only one here marked
                // ReadWrite.
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("try", XmlConvert.ToString(_try));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ts", ts);
            }
            // Children must come after all attributes, because XmlWriter rejects an attribute once
            // element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be on this element's start tag. Fields that are absent from the XML keep
        /// their current values.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, because on an attribute node IsEmptyElement is false
            // and the self-closing case would be lost.
            bool empty = r.IsEmptyElement;
            // The handle is stored here and also passed to every child created below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try, so one bad value does not stop the rest from
                // loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = (string) (r.Value);
                            break;
                        case "data":
                            this.data = (string) (r.Value);
                            break;
                        case "descr":
                            this.descr = (string) (r.Value);
                            break;
                        case "dn":
                            this.dn = (string) (r.Value);
                            break;
                        case "endTs":
                            this.endTs = (string) (r.Value);
                            break;
                        case "fail":
                            // XmlConvert.ToUInt32 throws on "-1" or "abc". The catch below then
                            // keeps the raw text in xtraProperty and leaves fail unchanged.
                            this.fail = (uint) (XmlConvert.ToUInt32(r.Value));
                            break;
                        case "id":
                            this.id = (string) (r.Value);
                            break;
                        case "invErrCode":
                            this.invErrCode = (string) (r.Value);
                            break;
                        case "invErrDescr":
                            this.invErrDescr = (string) (r.Value);
                            break;
                        case "invRslt":
                            this.invRslt = (string) (r.Value);
                            break;
                        case "lcOwn":
                            this.lcOwn = (string) (r.Value);
                            break;
                        case "modTs":
                            this.modTs = (string) (r.Value);
                            break;
                        case "oDn":
                            this.oDn = (string) (r.Value);
                            break;
                        case "operSt":
                            this.operSt = (string) (r.Value);
                            break;
                        case "originMinority":
                            this.originMinority = (string) (r.Value);
                            break;
                        case "rn":
                            // An empty "rn" is rebuilt from whatever "dn" has been read so far.
                            // The pattern strips everything up to the last slash, so dn
                            // "topology/pod-1/node-101/fabricNodeTaskHolderTask-7" gives rn
                            // "fabricNodeTaskHolderTask-7". If "dn" has not been read yet, the
                            // empty value is kept.
                            this.rn = (string) (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "runId":
                            this.runId = (uint) (XmlConvert.ToUInt32(r.Value));
                            break;
                        case "startTs":
                            this.startTs = (string) (r.Value);
                            break;
                        case "status":
                            this.status = (string) (r.Value);
                            break;
                        case "try":
                            // Values above 255, such as "300", overflow the byte parse and end up
                            // in xtraProperty through the catch.
                            this._try = (byte) (XmlConvert.ToByte(r.Value));
                            break;
                        case "ts":
                            this.ts = (string) (r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under a key made by Utils.FirstCharUpper
                            // from their name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // Also reached when Add above throws. Indexer assignment overwrites an
                    // existing key rather than failing a second time.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading further would consume
            // its parent's nodes.
            if (empty)
                return;
            // Depends on each child's LoadFromXml leaving the reader on that child's own end tag.
            // The first EndElement seen here is then this element's end.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child is added to the list before it loads, so it is attached even if its
                // own load throws partway.
                AciBase ch = (AciBase) ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Follows Meta's naming form "fabricNodeTaskHolderTask-{id}": id "7" gives
        /// "fabricNodeTaskHolderTask-7". A null id gives "fabricNodeTaskHolderTask-" because
        /// string.Format renders null as empty.
        /// </summary>
        public override string MakeRn() 
        {
            return string.Format("fabricNodeTaskHolderTask-{0}", this.id);
        }

        /// <summary>
        /// With no arguments string.Format returns the format text unchanged, so the result is the
        /// fixed text "None" whatever the object holds.
        /// </summary>
        public string MakePDn() 
        {
            return string.Format("None");
        }

        /// <summary>
        /// The same single privilege, "admin", is passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege =  {"admin"};

        /// <summary>
        /// Data is the only property given 512u here. Dn, ODn and Rn are given 256u in the same
        /// position.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern takes a four-digit year, then a month 01–12, a two-digit day, "T", hour
        /// 00–23, minutes and seconds. It allows an optional three-digit fraction and an optional
        /// "+hh:mm" offset. ModTs, StartTs and Ts reuse the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only property marked Naming. It supplies the {id} in Meta's naming form and in
        /// MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue", "none", "subscribeToPM",}, new string[] {"0-4294967295"});
        /// <summary>
        /// The list of allowed codes ends with "communication-error" and "none".
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows up to 32 comma-terminated results plus one optional last one, so up to 33 in all,
        /// for example "timeout,failure".
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The allowed states are listed in alphabetical order, with "defaultValue" among them.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended",}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes",}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows up to three of created, modified and deleted, comma-separated, for example
        /// "created,modified". The empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",}, new string[] {"0-4294967295"});

        /// <summary>
        /// Output-only class description. It lists its 20 property metas in the same alphabetical
        /// order that WriteXml uses for the attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeTaskHolderTask", "fabricNodeTaskHolderTask", "fabricNodeTaskHolderTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});
    }
}
