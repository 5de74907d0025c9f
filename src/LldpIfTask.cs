/*
 * Holds the state of a task record that updates an LLDP interface. The record carries its
 * identity, timestamps, counters, result codes and operational state, and it round-trips through
 * XML. LoadFromXml copies known attributes into private fields, routes unknown or unparsable ones
 * to the inherited xtraProperty, then creates child objects through ClassFactory. WriteXml writes
 * the fields and children back, and MakeRn forms the relative name from the id field. Static meta
 * fields describe each property's allowed values or patterns, but loading and writing do not
 * consult them.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.Web;

namespace Calranex.Aci
{
    /// <summary>
    /// Task that updates LLDP interface admin oper state.
    /// 
    /// A managed object class that represents Task that updates LLDP interface admin oper state.
    /// </summary>
    public class LldpIfTask : ManagedObject
    {
        /// <summary>
        /// Each string field below keeps the attribute text exactly as read; none is checked
        /// against the value lists or patterns in the meta section.
        /// </summary>
        private string childAction;
        private string data;
        private string descr;
        private string endTs;
        /// <summary>
        /// Read with XmlConvert.ToUInt32, so 0 to 4294967295 fits, while 4294967296 or -1 throws
        /// and ends up as raw text in xtraProperty.
        /// </summary>
        private uint fail;
        /// <summary>
        /// This is the naming value; MakeRn builds the relative name from it, although WriteXml
        /// does not call MakeRn.
        /// </summary>
        private string id;
        private string invErrCode;
        private string invErrDescr;
        /// <summary>
        /// A single string that may hold several comma-separated results, as InvRsltMeta's pattern
        /// shows; it is not split.
        /// </summary>
        private string invRslt;
        private string lcOwn;
        private string modTs;
        private string oDn;
        private string operSt;
        private string originMinority;
        /// <summary>
        /// Read with XmlConvert.ToUInt32 like fail, with the same range and the same fallback on
        /// bad text.
        /// </summary>
        private uint runId;
        private string startTs;
        /// <summary>
        /// The @ prefix is needed because try is a C# keyword; the XML attribute and the property
        /// are plain try and Try.
        /// </summary>
        private byte @try;
        private string ts;
        /// <summary>
        /// MarkDirty assigns this value to dirtyMask0 as a whole; nothing else in the class reads
        /// it.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000fu;

        /// <summary>
        /// Initializes an instance of the Aci.LldpIfTask class. 
        /// </summary>
        public LldpIfTask()
        {
        }

        /// <summary>
        /// Initializes an instance of the Aci.LldpIfTask class with a parent managed object. 
        /// </summary>
        public LldpIfTask(ManagedObject pMo)
        {
            // Links both ways: the parent is recorded here, and the parent also adds this task to
            // its own collection. pMo is dereferenced, so it must not be null.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This method marks this in an instance of LldpIfTask as dirty meaning that one 
        /// property of this instance is changed.
        /// </summary>
        /// <remarks>
        /// Each property has a flag in the instance of LldpIfTask that indicates whether this 
        /// property has been changed or not. When at least one property is changed, the entire 
        /// instance is marked as dirty. When a configuration is pushed into a 
        /// server, only objects that are marked as dirty are actually delivered to the 
        /// server to improve the performance. 
        /// </remarks>
        /// <returns>void</returns>
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so dirtyMask0 equals FLD_MASK0 afterwards and any other bit
            // set before is cleared.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// MO's child action is to modify, delete, or create a configuration.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// No setter: within this class, data and the other backing fields change only inside
        /// LoadFromXml.
        /// </summary>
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

        /// <summary>
        /// Used for managed objects as a child of another managed object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Unlike the parent constructor, this only appends to the child list and sets no
            // parent link. The cast throws InvalidCastException if mo is not an AciBase.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes attributes and children of the managed object LldpIfTask.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the fixed element name lldpIfTask and delegates to the overload below.
            WriteXml(w, "lldpIfTask", option);
        }

        /// <summary>
        /// Writes child XML objects of the managed object LldpIfTask.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An unmarked object under Dirty returns before writing its element, so its children
            // are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only under All, so a marked object in Dirty mode produces
            // the bare element plus whatever childWriteXml emits.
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
                // Numbers go out through XmlConvert.ToString, the same invariant form that
                // XmlConvert.ToUInt32 and ToByte read back in LoadFromXml.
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
                // An empty rn is rebuilt from dn, not from id. The regex removes the longest
                // leading part ending in a slash that lies outside square brackets. For dn
                // x/y/if-[eth1/2], the slash inside the brackets is rejected by the balancing
                // check, so rn is if-[eth1/2].
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
                w.WriteAttributeString("try", XmlConvert.ToString(@try));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ts", ts);
            }
            // Children must follow the attributes, because XmlWriter refuses attributes once child
            // content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Loads attributes and children of the managed object LldpIfTask fron XML. 
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Saved before moving to the attributes, because on an attribute node IsEmptyElement
            // reports false and could no longer tell whether children follow.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are applied in document order, so later cases see fields set by earlier
            // ones, which the rn case relies on for dn.
            while (r.MoveToNextAttribute())
            {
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
                            // A value that fails to parse or overflows raises an exception here,
                            // which the catch below turns into a raw xtraProperty entry.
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
                            // Derives rn only from a dn already loaded; if the rn attribute comes
                            // before dn, the earlier dn is used, or none.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // ToByte accepts 0 to 255; for example, 256 throws, so Try keeps its
                            // previous value and the text 256 is stored in xtraProperty.
                            @try = XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            ts = r.Value;
                            break;
                        default:
                            // Unknown names are kept keyed by Utils.FirstCharUpper of the name; if
                            // Add throws, the catch below sets the same key by indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A parse failure keeps the raw text and leaves the field unchanged.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }
            // A self-closing element has no content or end tag; reading further would consume the
            // next sibling.
            if (isEmptyElement)
            {
                return;
            }
            // Stops at the first EndElement at this level and skips nodes that are not elements.
            // Each child's LoadFromXml must consume through its own end tag, or that tag ends this
            // loop early.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // Added before loading, so a child that throws during its own load stays in the
                // collection.
                AciBase aciChild = ClassFactory.CreateObject(r.Name);
                child.Add(aciChild);
                aciChild.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For example, id updateLldpIf gives lldpIfTask-updateLldpIf. A null id is formatted
            // as empty text, giving lldpIfTask- alone. The format matches the rn pattern passed to
            // Meta.
            return string.Format("lldpIfTask-{0}", id);
        }

        public string MakePDn()
        {
            // String.Format without arguments returns the format text unchanged, so this always
            // yields None and ignores dn and the parent.
            return String.Format("None");
        }

        /// <summary>
        /// The single name here matches the list given to Meta, but in a separate writable array,
        /// so editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin"
        };

        #region Meta Information

        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern matches a four-digit year, a month from 01 to 12 and a 24-hour time after a
        /// T, with an optional three-digit fraction and an optional offset written with a plus
        /// sign.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The four names listed for Id are the values MakeRn can splice in, giving for example
        /// lldpIfTask-lldpDiscovery.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "lldpDiscovery", "none", "updateLldpIf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows up to 32 values, each followed by a comma, and then one more, so at
        /// most 33 results can be joined; an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Allows up to three of created, modified and deleted joined by commas, such as
        /// created,modified; the empty string matches too.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Static fields initialise in textual order, so Meta must stay after every property meta
        /// it lists, or its array would contain nulls.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LldpIfTask", "lldpIfTask", "lldpIfTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });

        #endregion

    }
}
