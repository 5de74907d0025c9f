/*
 * Maps one read-only task record to and from XML and describes its attributes through static
 * metadata. LoadFromXml fills the private fields from the element's attributes and moves unknown
 * or unparsable attributes into the inherited xtraProperty store. It then creates each nested
 * element through ClassFactory and loads it in turn. WriteXml writes the same attributes and then
 * the children. On both paths an empty rn is derived from dn, so dn must already be known. In this
 * class only LoadFromXml assigns the fields, and the public properties simply read them.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci
{
    public class VnsScriptRTInfoTask : ManagedObject
    {
        /// <summary>
        /// All four low bits are set (binary 1111). MarkDirty copies this whole value into
        /// dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x0fu;

        private static Dictionary<String, Int32> attributeIndex;


        /// <summary>
        /// The arguments of each property meta are a display name, the XML attribute name, the CLR
        /// type, a version tag, the access kind, two optional numbers, an optional pattern, a list
        /// of allowed named values and a range list. Data, Dn, ODn and Rn are the only entries that
        /// fill the two number slots, with 0 and 512 or 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, and
        /// minute and second 00 to 59. An optional three-digit fraction and an optional offset may
        /// follow; the offset can only start with '+'. The named values defaultValue and never are
        /// listed beside it. ModTs, StartTs and Ts use the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Id is the only Naming attribute of this class. Its value fills the {id} slot of the rn
        /// template in Meta and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"UpdateScriptRTInfo", "defaultValue", "none"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This is a comma-separated list: up to 32 entries that each end in a comma, then at most
        /// one more entry. Both "timeout" and "failure,timeout" fit.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite attribute here. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        /// <summary>
        /// The class metadata holds the rn template vnsScriptRTInfoTask-{id}, output-only access,
        /// an empty child class list and the admin privilege. It also holds the 20 property metas
        /// above, in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsScriptRTInfoTask", "vnsScriptRTInfoTask", "vnsScriptRTInfoTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DataMeta,DescrMeta,DnMeta,EndTsMeta,FailMeta,IdMeta,InvErrCodeMeta,InvErrDescrMeta,InvRsltMeta,LcOwnMeta,ModTsMeta,ODnMeta,OperStMeta,OriginMinorityMeta,RnMeta,RunIdMeta,StartTsMeta,StatusMeta,TryMeta,TsMeta});

        /// <summary>
        /// This holds the same single privilege that Meta lists, but as its own array, so changing
        /// one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// Exposes the childAction value read from XML, but only to this assembly and to
        /// subclasses.
        /// </summary>
        protected internal String ChildAction
        {
            get
            {
                return childAction;
            }

        }

        #region Managed Object properties
        #region  CLI PROPERTIES DECLARATION

        /// <summary>
        /// Only LoadFromXml assigns these fields in this class. The strings stay null and fail,
        /// runId and try stay 0 when their attributes are absent or fail to parse.
        /// </summary>
        private String childAction;

        private String data;

        private String descr;

        private String endTs;

        private UInt32 fail;

        private String id;

        private String invErrCode;

        private String invErrDescr;

        private String invRslt;

        private String lcOwn;

        private String modTs;

        private String oDn;

        private String operSt;

        private String originMinority;

        private UInt32 runId;

        private String startTs;

        /// <summary>
        /// The verbatim prefix lets the C# keyword try serve as a field name.
        /// </summary>
        private Byte @try;

        private String ts;
        #endregion

        public String Data
        {
            get
            {
                return data;
            }

        }
        public String Descr
        {
            get
            {
                return descr;
            }

        }
        public String EndTs
        {
            get
            {
                return endTs;
            }

        }
        public UInt32 Fail
        {
            get
            {
                return fail;
            }

        }
        public String Id
        {
            get
            {
                return id;
            }

        }
        public String InvErrCode
        {
            get
            {
                return invErrCode;
            }

        }
        public String InvErrDescr
        {
            get
            {
                return invErrDescr;
            }

        }
        public String InvRslt
        {
            get
            {
                return invRslt;
            }

        }
        public String LcOwn
        {
            get
            {
                return lcOwn;
            }

        }
        public String ModTs
        {
            get
            {
                return modTs;
            }

        }
        public String ODn
        {
            get
            {
                return oDn;
            }

        }
        public String OperSt
        {
            get
            {
                return operSt;
            }

        }
        public String OriginMinority
        {
            get
            {
                return originMinority;
            }

        }
        public UInt32 RunId
        {
            get
            {
                return runId;
            }

        }
        public String StartTs
        {
            get
            {
                return startTs;
            }

        }
        public Byte Try
        {
            get
            {
                return @try;
            }

        }
        public String Ts
        {
            get
            {
                return ts;
            }

        }
        #endregion

        #region Constructors
        public VnsScriptRTInfoTask()
        {
        }

        /// <summary>
        /// The parent link is set first and the object is then registered with the parent, so the
        /// parent's AddManagedObject sees an object whose parent is already set.
        /// </summary>
        public VnsScriptRTInfoTask(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this); 
        }
        #endregion

        /// <summary>
        /// This assigns rather than ORs, so any bits dirtyMask0 held before are replaced by
        /// FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills. No parent link is set on mo here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        #region Serializations
        /// <summary>
        /// Uses vnsScriptRTInfoTask, the class's XML name from Meta, as the element name.
        /// </summary>
        public override void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsScriptRTInfoTask", option);
        }

        /// <summary>
        /// With Dirty and a clean object, nothing is written, not even the children. Otherwise the
        /// element is opened, but attributes are written only for All. A Dirty write of a dirty
        /// object therefore gives a bare element whose children are written with the same option,
        /// and any other option value also gives no attributes.
        /// </summary>
        public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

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
                // XmlConvert formats the number without culture settings, which matches
                // XmlConvert.ToUInt32 on the load path.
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
                // When rn is empty and dn is not, the written rn is the part of dn after the last
                // '/' that lies outside square brackets. The balancing group d counts '[' against
                // ']', and the greedy prefix must end at depth zero. For dn "uni/tn-[a/b]/x", the
                // prefix "uni/tn-[a/b]/" is removed and "x" remains. If no such '/' exists, the
                // regex does not match and dn is written whole. The rn field itself is not
                // changed.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
                // The field is a Byte, so the written value is always between 0 and 255.
                w.WriteAttributeString("try", XmlConvert.ToString(@try));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ts", ts);
            }

            // Children are written after all attributes and before the end tag, with the same
            // option passed down.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It reads every attribute and, for a
        /// non-empty element, reads child elements until the first end tag at this level. The
        /// reader is left on that end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before moving to the attributes, because IsEmptyElement reports
            // false once the reader is on an attribute node.
            var IsEmpty = r.IsEmptyElement;
            // The handle is set before any child is created, and the same handle is passed to each
            // child's LoadFromXml.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
            // Each attribute is guarded on its own. A parse error in fail, runId or try, or a
            // throwing Add in the default branch, stores that one attribute in xtraProperty
            // through the indexer, and the loop continues with the next attribute.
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

                    // Text that is not a plain unsigned 32-bit number, such as "-1" or
                    // "4294967296", throws and reaches the catch, so fail keeps its earlier value.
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

                    // This uses dn as read so far. An empty rn is derived only if dn came earlier
                    // in the attribute order; otherwise the earlier dn value decides, and an empty
                    // rn stays empty if that value is empty too.
                    case "rn":
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "runId":
                        // As with fail, a value outside 0 to 4294967295 reaches the catch and
                        // runId is left unchanged.
                        runId = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "startTs":
                        startTs = r.Value;
                        break;

                    case "status":
                        status = r.Value;
                        break;

                    case "try":
                        // Values above 255, such as "300", overflow and reach the catch.
                        @try = XmlConvert.ToByte(r.Value);
                        break;

                    case "ts":
                        ts = r.Value;
                        break;

                    // Unknown attributes are kept under the key that Utils.FirstCharUpper makes
                    // from the attribute name. If Add throws, the catch stores the value through
                    // the indexer instead.
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            }

            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's following nodes.
            if (IsEmpty)
            {
                return;
            }

            // Text, whitespace and other non-element nodes are skipped. The first EndElement
            // reached is this element's own, because a child's LoadFromXml, as written in this
            // class, stops on the child's own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase _dynobj;
                // The element name picks the class to create. The child is added to the list
                // before its own attributes and children are loaded.
                _dynobj = ClassFactory.CreateObject(r.Name);
                child.Add(_dynobj);
                _dynobj.LoadFromXml(r,Acihandle);
            }
        }
        #endregion

        /// <summary>
        /// Fills the rn template from Meta with id: id "abc" gives "vnsScriptRTInfoTask-abc", and a
        /// null id gives "vnsScriptRTInfoTask-".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("vnsScriptRTInfoTask-{0}", this.id);
        }

        /// <summary>
        /// Returns the literal text "None", whatever state the object is in.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
