/*
 * Holds the values of one identSegmentTask object and converts it to and from XML. LoadFromXml
 * fills the private fields from the element's attributes and keeps unknown or unparsable
 * attributes in xtraProperty. It then creates each child element through ClassFactory and has that
 * child load itself. WriteXml writes the same attributes back, followed by the children through
 * childWriteXml. The class exposes its fields only through getters, so within this class only
 * LoadFromXml assigns them. The static AciPropertyMeta fields describe each property and are
 * gathered into Meta, together with the rn pattern that MakeRn follows.
 */
using System;
using System.Xml;
using System.Collections.Generic;

namespace Calranex.Aci
{
    /// <summary>
    /// IdentSegmentTask
    /// </summary>
    public class IdentSegmentTask : ManagedObject
    {
        /// <summary>
        /// IdentSegmentTask constructor
        /// </summary>
        public IdentSegmentTask()
        {
        }
        /// <summary>
        /// Links the new object to pMo in both directions: it records pMo as the parent and then
        /// adds this object to pMo's managed objects. The parameterless constructor does neither.
        /// </summary>
        public IdentSegmentTask(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns the whole FLD_MASK0 constant to dirtyMask0 rather than combining it with bits
        /// already set, so afterwards the mask holds exactly the value 0xf.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Return the value of ChildAction
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        /// <summary>
        /// Return the value of Data
        /// </summary>
        public string Data
        {
            get
            {
                return data;
            }
        }
        /// <summary>
        /// Return the value of Descr
        /// </summary>
        public string Descr
        {
            get
            {
                return descr;
            }
        }
        /// <summary>
        /// Return the value of EndTs
        /// </summary>
        public string EndTs
        {
            get
            {
                return endTs;
            }
        }
        /// <summary>
        /// Return the value of Fail
        /// </summary>
        public uint Fail
        {
            get
            {
                return fail;
            }
        }
        /// <summary>
        /// Return the value of Id
        /// </summary>
        public string Id
        {
            get
            {
                return id;
            }
        }
        /// <summary>
        /// Return the value of InvErrCode
        /// </summary>
        public string InvErrCode
        {
            get
            {
                return invErrCode;
            }
        }
        /// <summary>
        /// Return the value of InvErrDescr
        /// </summary>
        public string InvErrDescr
        {
            get
            {
                return invErrDescr;
            }
        }
        /// <summary>
        /// Return the value of InvRslt
        /// </summary>
        public string InvRslt
        {
            get
            {
                return invRslt;
            }
        }
        /// <summary>
        /// Return the value of LcOwn
        /// </summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        /// <summary>
        /// Return the value of ModTs
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        /// <summary>
        /// Return the value of ODn
        /// </summary>
        public string ODn
        {
            get
            {
                return oDn;
            }
        }
        /// <summary>
        /// Return the value of OperSt
        /// </summary>
        public string OperSt
        {
            get
            {
                return operSt;
            }
        }
        /// <summary>
        /// Return the value of OriginMinority
        /// </summary>
        public string OriginMinority
        {
            get
            {
                return originMinority;
            }
        }
        /// <summary>
        /// Return the value of RunId
        /// </summary>
        public uint RunId
        {
            get
            {
                return runId;
            }
        }
        /// <summary>
        /// Return the value of StartTs
        /// </summary>
        public string StartTs
        {
            get
            {
                return startTs;
            }
        }
        /// <summary>
        /// Return the value of Try
        /// </summary>
        public byte Try
        {
            // Try is a byte, so it only holds 0 to 255; LoadFromXml sends larger values to
            // xtraProperty instead.
            get
            {
                return try_;
            }
        }
        /// <summary>
        /// Return the value of Ts
        /// </summary>
        public string Ts
        {
            get
            {
                return ts;
            }
        }
        /// <summary>
        /// Add MO to child list
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Adds mo straight to the child list without setting its parent, unlike the pMo
            // constructor. The cast throws InvalidCastException at run time when mo's actual type
            // is not an AciBase.
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Write MO to XML writer
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses identSegmentTask as the element name, the same text as the XML name in Meta and
            // the prefix that MakeRn produces.
            WriteXml(w, "identSegmentTask", option);
        }
        /// <summary>
        /// Write MO to XML writer with specified tag name
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an unchanged object writes nothing at all, not even its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // Every attribute below is guarded by the All option, so any other option writes the
            // element with no attributes, only its children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("data", data);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
            // dn, rn and status are not declared in this class and come from the base type;
            // together with the class's own fields, all attributes are written in alphabetical
            // order.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("endTs", endTs);
            // XmlConvert formats the number the same way regardless of the current culture,
            // matching the XmlConvert.ToUInt32 call that reads fail back in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("fail", XmlConvert.ToString(fail));
            if (option == WriteXmlOption.All) w.WriteAttributeString("id", id);
            if (option == WriteXmlOption.All) w.WriteAttributeString("invErrCode", invErrCode);
            if (option == WriteXmlOption.All) w.WriteAttributeString("invErrDescr", invErrDescr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("invRslt", invRslt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("oDn", oDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", operSt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("originMinority", originMinority);
            // When rn is empty but dn is set, the relative name is taken from dn. The pattern uses
            // a balancing group d to count open square brackets and strips the longest leading
            // part that ends in a slash outside any brackets. For dn top/mid/identSegmentTask-5
            // the result is identSegmentTask-5; for a/b-[x/y] it is b-[x/y], because the slash
            // inside the brackets is passed over. If no such slash exists, Regex.Replace leaves dn
            // unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("runId", XmlConvert.ToString(runId));
            if (option == WriteXmlOption.All) w.WriteAttributeString("startTs", startTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("try", XmlConvert.ToString(try_));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ts", ts);
            // Children are written after all attributes and before the end tag, because an
            // XmlWriter accepts attributes only while the start tag is still open; childWriteXml
            // receives the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// load properties and child objects from XML
        /// </summary>
        /// <param name="r">XmlReader</param>
        /// <param name="Acihandle">AciHandle object</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is read here, before MoveToNextAttribute moves the reader onto an
            // attribute, where the property no longer describes the element. The saved flag later
            // decides whether there is any content to read.
            bool inited = r.IsEmptyElement;
            // Stores the handle before anything else; the same handle is passed on to every child
            // loaded below.
            SetHandle(Acihandle);
            // Each pass moves to the next attribute in document order, and the loop ends when none
            // is left.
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
                            // Attributes are handled in the order the reader returns them, so an
                            // empty rn is derived from dn only if the dn attribute came earlier.
                            // Otherwise rn is stored empty, and WriteXml later derives it from dn
                            // at output time.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            try_ = XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            ts = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept in xtraProperty under the key that
                            // Utils.FirstCharUpper builds from the name. If Add rejects a key that
                            // is already present, the catch below stores the value through the
                            // indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception raised in the switch ends up here, such as a FormatException
                    // or OverflowException from XmlConvert for fail, runId or try. The raw text is
                    // stored in xtraProperty and the typed field keeps its earlier value. For
                    // try="300", ToByte overflows, so xtraProperty receives 300 under the key made
                    // for try.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (inited)
                return;
            // After the attributes, Read steps through the element's content one node at a time.
            while (r.Read())
            {
                // Reaching an end tag here ends this element, because each child's own
                // LoadFromXml, when it follows the pattern shown here, stops at that child's end
                // tag first.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name picks the class to create, so the XML, not this class, decides
                // the type of each child.
                AciBase _value = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so it stays in the list even if
                // its own loading throws partway through.
                child.Add(_value);
                _value.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// MakeRn is used to create relative name for this class.
        /// </summary>
        public override string MakeRn()
        {
            // Builds the relative name from id, matching the identSegmentTask-{id} pattern in
            // Meta. An id of 7 gives identSegmentTask-7, and a null id gives identSegmentTask-
            // because string.Format writes null arguments as empty text.
            return string.Format("identSegmentTask-{0}", id);
        }
        /// <summary>
        /// MakePDn return the parent dn.
        /// </summary>
        public string MakePDn()
        {
            // Returns the fixed text None whatever the object's state, because string.Format
            // returns a format string that has no placeholders unchanged.
            return string.Format("None");
        }
        /// <summary>
        /// AccessPrivilege is an array of string that defines the privileges needed to access this class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Each AciPropertyMeta pairs the property name with its XML attribute name, CLR type and
        /// access kind, followed by further arguments that AciPropertyMeta handles. Only Status is
        /// ReadWrite, Id is the Naming property, and every other property is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern for EndTs, shared by ModTs, StartTs and Ts, describes a four-digit year, a
        /// month from 01 to 12, a day from 00 to 31, a T, an hour from 00 to 23, minutes and
        /// seconds from 00 to 59, an optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Id is the only Naming property here, which matches MakeRn building the relative name
        /// from id alone.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "UpdateUni", "defaultValue", "none" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The InvRslt pattern accepts up to 32 words, each followed by a comma, and then at most
        /// one more word, all drawn from the same list; this fits a comma-separated list of up to
        /// 33 results.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The Status pattern accepts up to three of created, modified and deleted joined by
        /// commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta ties the class name IdentSegmentTask and the XML name identSegmentTask to the
        /// relative-name pattern identSegmentTask-{id}. It marks the class OutputOnly with the
        /// admin privilege, which AccessPrivilege also holds, and lists all 20 property
        /// descriptions above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IdentSegmentTask", "identSegmentTask", "identSegmentTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ "IdentSegment16Context", "IdentSegment32Context", "IdentSegment64Context", "IdentSegmentIpContext"}, new string[]{ "admin"}, new AciPropertyMeta[]{ DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });
        /// <summary>
        /// Constant mask
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;
        /// <summary>
        /// childAction is read and written as an attribute but has no entry in Meta, and its getter
        /// is protected internal rather than public.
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
        /// try is a C# keyword, so the field is named try_ while the XML attribute keeps the name
        /// try.
        /// </summary>
        private byte try_;
        private string ts;
        /// <summary>
        /// attributesMap
        /// </summary>
        private static Dictionary<string, int> attributesMap;
    }
}///:~
