/*
 * Represents one fvRtProvTask managed object, a task record with run counters, timestamps and
 * result codes, as an output-only node in a tree of ManagedObject instances. LoadFromXml copies
 * element attributes into the private fields, converting fail, runId and try to numbers. It then
 * builds any child elements through ClassFactory and recurses into them. WriteXml writes the same
 * attributes back, converting the numbers to text, and passes the same option to childWriteXml.
 * MakeRn names the object from id, and the static metadata at the end describes every property,
 * including the lists of named values for codes and states.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Provider - List of pending tasks
    /// Class</summary>
    public class FvRtProvTask : ManagedObject
    {
        /// <summary>
        /// The string fields hold attribute text exactly as read and stay null until LoadFromXml
        /// sees the attribute.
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
        /// The @ prefix escapes the C# keyword; the attribute and the property are named try and
        /// Try.
        /// </summary>
        private byte @try;
        private string ts;
        /// <summary>
        /// MarkDirty stores this value into dirtyMask0, which sets the low four bits.
        /// </summary>
        const uint FLD_MASK0 = 0x0fu;
        private static Dictionary<string, int> propertyIndex;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage"
            , "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public FvRtProvTask()
            : base() { }

        /// <summary>
        /// Links this object to pMo in both directions: first the parent pointer, then registration
        /// among the parent's children. A null pMo fails no later than the AddManagedObject call.
        /// No constructor takes id, so the value MakeRn needs arrives only through LoadFromXml.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage"
            , "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public FvRtProvTask(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so any bits of dirtyMask0 above the low four are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// ChildAction is protected internal, unlike the other accessors, so only subclasses and
        /// this assembly can read it.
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
        public byte Try { get { return @try; } }
        public string Ts { get { return ts; } }

        /// <summary>
        /// Declared with new, so it hides the base AddChild and runs only through an
        /// FvRtProvTask-typed reference. The cast throws InvalidCastException if mo is not an
        /// AciBase.
        /// </summary>
        public new void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Supplies the element name fvRtProvTask; the overload below does the writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRtProvTask", option);
        }
        /// <summary>
        /// With Dirty, a clean object writes nothing. A dirty one writes the element with no
        /// attributes, because every attribute is gated on All, and then writes its children. Any
        /// option other than All also leaves out every attribute.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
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
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("endTs", endTs);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes the number in invariant form, with no group separators, so
                // LoadFromXml can parse it back with XmlConvert.ToUInt32.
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
                // When rn was never set, it is derived from dn, and slashes inside square brackets
                // do not count as separators. Example: dn "uni/fvRtProvTask-a[b/c]" gives
                // "fvRtProvTask-a[b/c]".
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                // A byte is written as 0 to 255, which is the range XmlConvert.ToByte accepts when
                // the value is read back.
                w.WriteAttributeString("try", XmlConvert.ToString(@try));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ts", ts);
            }
            // Children are written inside this element, before its end tag, and receive the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes first and child elements second. It leaves the reader on this element's
        /// end tag, or, for an empty element, still among its attributes.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement describes only the
            // element node and reads false once the reader is on an attribute.
            bool empty = r.IsEmptyElement;

            // This same handle is passed to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names are matched case-sensitively; for example, "Descr" falls to
                    // the default case.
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
                            // A value that XmlConvert.ToUInt32 rejects, such as "-1" or
                            // "4294967296", throws. The catch then stores the raw text in
                            // xtraProperty as "Fail", and fail keeps its previous value.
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
                            // rn is derived only from a dn that has already been read. If the rn
                            // attribute precedes dn, or dn is missing, an empty rn stays empty.
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "runId":
                            // A runId that is out of range or not a number is handled like fail:
                            // the raw text goes to xtraProperty under "RunId".
                            runId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "startTs":
                            startTs = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "try":
                            // Values above 255, for example "256", throw OverflowException. The
                            // text then lands in xtraProperty under "Try", and @try is left
                            // unchanged.
                            @try = XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            ts = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under their name with the first
                            // character upper-cased. Add throws on a repeated name, and the catch
                            // then overwrites the earlier value.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }

            // An empty element has no children and no end tag, so reading further would consume
            // the parent's following nodes.
            if (empty)
                return;

            // Non-element nodes are skipped. The loop returns at the first end tag, which is this
            // element's own as long as each child stops on its own end tag, the way this method
            // does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The child is added to the list before it loads, so it stays there even if its
                // LoadFromXml throws.
                AciBase mo = ClassFactory.CreateObject(r.Name) ;
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }

        }

        /// <summary>
        /// Example: id "ProvDhcpUpd" gives "fvRtProvTask-ProvDhcpUpd", matching Meta's pattern
        /// "fvRtProvTask-{id}". A null id gives "fvRtProvTask-".
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("fvRtProvTask-{0}", id);
        }
        /// <summary>
        /// Returns the literal text "None"; no parent name is computed.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }

        /// <summary>
        /// Holds the single entry "admin", the same privilege array passed to Meta.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance"
            , "CA1818:DoNotConcatenateStringsInsideLoops")]
#pragma warning disable 0162

        public static string[] AccessPrivilege = {
            "admin"
        };

#pragma warning restore 0162

        /// <summary>
        /// Data passes 0 and 512 in the place where Dn, ODn and Rn pass 0 and 256 and the other
        /// metas pass null.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly
            , 0, 512
            , null
            , new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly
            , null, null
            , null
            , new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly
            , 0, 256
            , null
            , new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly
            , null, null
            , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
            , new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Fail, RunId and Try declare uint, uint and byte, matching the field types and the
        /// XmlConvert calls in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail"
            , typeof(uint), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly
            , null, null
            , null
            , new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Id is the only property marked Naming, which matches its use in MakeRn. Its array names
        /// three values: ProvDhcpUpd, defaultValue and none.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.Naming
            , null, null
            , null
            , new string[] { "ProvDhcpUpd", "defaultValue", "none" }, new string[] { "0-4294967295" });

        /// <summary>
        /// InvErrCode has no pattern, only a fixed list of named codes that ends with
        /// communication-error and none.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly
            , null, null
            , null
            , new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly
            , null, null
            , null
            , new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows a comma-separated list of the named results: up to 32 entries each
        /// followed by a comma, then an optional last entry, for example "timeout,failure".
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly
            , null, null
            , @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}"
            , new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly
            , null, null
            , null
            , new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Like StartTs, EndTs and Ts, the pattern reads as year-month-day, a T, then hh:mm:ss,
        /// with an optional three-digit fraction and an optional +hh:mm offset. The array adds
        /// defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly
            , null, null
            , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
            , new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly
            , 0, 256
            , null
            , new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// OperSt names nine values, from scheduled and processing through completed, failed and
        /// cancelled, plus defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly
            , null, null
            , null
            , new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] { "0-4294967295" });

        /// <summary>
        /// OriginMinority names yes, no, true, false and defaultValue as separate values.
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly
            , null, null
            , null
            , new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly
            , 0, 256
            , null
            , new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId"
            , typeof(uint), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly
            , null, null
            , null
            , new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly
            , null, null
            , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
            , new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadWrite
            , null, null
            , @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
            , new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try"
            , typeof(byte), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly
            , null, null
            , null
            , new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly
            , null, null
            , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
            , new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the class name, the element name fvRtProvTask and the naming pattern to the
        /// property metas, listed alphabetically. The first string array is empty here, while
        /// FvRtProv's Meta lists FaultCounts, FaultInst and HealthInst. childAction has no entry in
        /// the property list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtProvTask", "fvRtProvTask", "fvRtProvTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }
            , new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });
    }
}
