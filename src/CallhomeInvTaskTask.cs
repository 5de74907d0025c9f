/*
 * Holds one task record of a managed-object tree: its state, timestamps, counters and error
 * fields, plus static metadata giving each attribute's XML name, access kind, allowed names and
 * patterns. LoadFromXml fills the private fields from an element's attributes, keeps unknown or
 * unparseable ones in xtraProperty, then creates and loads one child per nested element. WriteXml
 * sends the same fields back out as attributes, followed by the children, and MarkDirty and
 * IsDirty decide whether a Dirty-mode write produces anything. The relative name is built from id,
 * and when rn is empty it is derived from dn by stripping the leading path. The fields have
 * getters but no setters, so in this class only LoadFromXml changes them.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Dynamic;
using Calranex.Aci;

namespace Calranex.Aci
{
    /// <summary>
    /// InvTask instance
    /// </summary>
    public class CallhomeInvTaskTask : ManagedObject 
	{

        #region Properties
        /// <summary>
        /// Privilege list holding only admin, the same list that Meta below passes as the class's
        /// access privileges.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// Unlike most entries, this one passes 0 and 512 where the others pass null; Dn, ODn and
        /// Rn pass 0 and 256 there. Every entry in this class passes the same single range string
        /// as its last argument.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof (string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512
        , null
        ,new string[] {}
        ,new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof (string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
        , null
        ,new string[] {}
        ,new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256
        , null
        ,new string[] {}
        ,new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day digits 00 to 31, a T, hour 00
        /// to 23, minutes and seconds 00 to 59, an optional three-digit fraction and an optional
        /// +hh:mm offset. ModTs, StartTs and Ts pass the identical pattern and the same
        /// defaultValue and never names.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof (string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
        , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
        ,new string[] {"defaultValue", "never"}
        ,new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Typed uint, so LoadFromXml parses it with XmlConvert.ToUInt32, and a negative or
        /// non-numeric fail value lands in xtraProperty instead of the field.
        /// </summary>
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof (uint),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
        , null
        ,new string[] {}
        ,new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The only entry with Naming access; its value is the id that MakeRn inserts into
        /// callhomeInvTaskTask-{id}.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof (string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null
        , null
        ,new string[] {"defaultValue", "none", "sendInventory"}
        ,new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Lists the codes an invErrCode value may carry; LoadFromXml stores whatever string
        /// arrives without checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof (string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
        , null
        ,new string[] {"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}
        ,new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof (string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
        , null
        ,new string[] {}
        ,new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The pattern allows up to 32 comma-terminated result names followed by at most one more,
        /// so timeout,failure matches, and so does an empty string, since both parts may occur zero
        /// times.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof (string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
        , @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}"
        ,new string[] {}
        ,new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
        , null
        ,new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}
        ,new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
        , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
        ,new string[] {"defaultValue", "never"}
        ,new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof (string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256
        , null
        ,new string[] {}
        ,new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof (string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
        , null
        ,new string[] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}
        ,new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof (string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
        , null
        ,new string[] {"defaultValue", "false", "no", "true", "yes"}
        ,new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256
        , null
        ,new string[] {}
        ,new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof (uint),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
        , null
        ,new string[] {}
        ,new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof (string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
        , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
        ,new string[] {"defaultValue", "never"}
        ,new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The only ReadWrite entry; its pattern allows up to three of created, modified and
        /// deleted joined by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null
        , @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
        ,new string[] {}
        ,new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Typed byte, so a try value above 255 overflows in XmlConvert.ToByte and is kept in
        /// xtraProperty rather than in the field.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof (byte),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
        , null
        ,new string[] {}
        ,new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof (string),
        _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
        , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
        ,new string[] {"defaultValue", "never"}
        ,new string[] {"0-4294967295"}
        );

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every field null or zero and attaches to no parent until LoadFromXml or a caller
        /// fills it.
        /// </summary>
        public CallhomeInvTaskTask()
        {
        }

        /// <summary>
        /// Links both ways: the parent reference is set first, then the object registers itself
        /// among the parent's children. A null pMo throws no later than the AddManagedObject call.
        /// </summary>
        public CallhomeInvTaskTask(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #endregion

        #region Accessors

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 (0xF, the low four bits), replacing any bits set
        /// before instead of adding to them.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Readable only inside the assembly or from subclasses, though WriteXml and LoadFromXml
        /// handle childAction like any other attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        /// <summary>
        /// These getters report what LoadFromXml last read and return null or zero before any load.
        /// </summary>
        public string Data
        {
            get { return data; }
        }
        public string Descr
        {
            get { return descr; }
        }
        public string EndTs
        {
            get { return endTs; }
        }
        /// <summary>
        /// Written back with XmlConvert.ToString, so the text round-trips through the
        /// XmlConvert.ToUInt32 parse in LoadFromXml.
        /// </summary>
        public uint Fail
        {
            get { return fail; }
        }
        public string Id
        {
            get { return id; }
        }
        public string InvErrCode
        {
            get { return invErrCode; }
        }
        public string InvErrDescr
        {
            get { return invErrDescr; }
        }
        public string InvRslt
        {
            get { return invRslt; }
        }
        public string LcOwn
        {
            get { return lcOwn; }
        }
        public string ModTs
        {
            get { return modTs; }
        }
        public string ODn
        {
            get { return oDn; }
        }
        public string OperSt
        {
            get { return operSt; }
        }
        public string OriginMinority
        {
            get { return originMinority; }
        }
        public uint RunId
        {
            get { return runId; }
        }
        public string StartTs
        {
            get { return startTs; }
        }
        /// <summary>
        /// The @ prefix escapes the C# keyword; the XML attribute name is plain try.
        /// </summary>
        public byte Try
        {
            get { return @try; }
        }
        public string Ts
        {
            get { return ts; }
        }

        #endregion

        #region Add and remove children

        /// <summary>
        /// Casts to AciBase before adding, so an argument that is not an AciBase throws
        /// InvalidCastException and nothing is added. Unlike the parent-taking constructor, this
        /// does not set the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        #endregion

        #region Serialize/Deserialize



        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses callhomeInvTaskTask, the same XML name that Meta declares, as the element name.
            WriteXml(w, "callhomeInvTaskTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that is not dirty writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty)
            {
                if (!IsDirty()) return;
            }

            // Every attribute below is guarded by option == All, so any other option, Dirty
            // included, emits an element with no attributes that holds only its children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) w.WriteAttributeString("data", data);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("endTs", endTs);
            // XmlConvert keeps the number culture-invariant, matching the XmlConvert parsing in
            // LoadFromXml; runId and try follow the same rule.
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
            if (option == WriteXmlOption.All)
            {
                // When rn is null or empty but dn is set, the written name is derived from dn
                // instead. The regex removes the longest leading part that ends in a slash outside
                // square brackets, using the balancing group d to count open brackets: for dn
                // uni/tn-a/ap-[x/y] it strips uni/tn-a/ and writes ap-[x/y], because the slash
                // inside the brackets is reached while d is still open. The derived value is not
                // stored back into rn.
                string rnVal = rn;
                if (string.IsNullOrEmpty(rnVal) && !string.IsNullOrEmpty(dn))
                {
                    rnVal = System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                }
                w.WriteAttributeString("rn", rnVal);
            }
            if (option == WriteXmlOption.All) w.WriteAttributeString("runId", XmlConvert.ToString(runId));
            if (option == WriteXmlOption.All) w.WriteAttributeString("startTs", startTs);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) w.WriteAttributeString("try", XmlConvert.ToString(@try));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ts", ts);


            // Children follow the attributes and come before the end tag, and the same option is
            // passed down to them.
            childWriteXml(w, option);
            
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read now, while the reader is on the element itself; once
            // MoveToNextAttribute moves onto an attribute it reports false, and the loop below
            // would then read the following sibling nodes as children.
            var isEmptyElement = r.IsEmptyElement;

            
            // The same handle is passed on to every child loaded below.
            SetHandle(Acihandle);
            // Attributes are handled in document order, so the rn fallback can only use dn if dn
            // appears earlier in the element.
            while(r.MoveToNextAttribute())
            {
               // A parse failure in any case, such as fail=abc or try=300, is caught, and the raw
               // text is kept in xtraProperty under Utils.FirstCharUpper of the attribute name,
               // leaving the field at its earlier value.
               try
               {
                  switch(r.Name)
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
                          // An empty rn is replaced by the same dn-stripping regex that WriteXml
                          // uses; a non-empty rn is kept exactly as given.
                          rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? 
                            System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) 
                                : r.Value;
                          break;

                      case "runId":
                          runId = XmlConvert.ToUInt32(r.Value);
                          break;

                      case "startTs":
                          startTs = r.Value;
                          break;

                      case "status":
                          status = (r.Value);
                          break;

                      case "try":
                          @try = XmlConvert.ToByte(r.Value);
                          break;

                      case "ts":
                          ts = r.Value;
                          break;

                      default:
                          // Unknown attributes are kept rather than dropped; if Add throws, the
                          // catch below sets the same key through the indexer instead.
                          xtraProperty.Add(Utils.FirstCharUpper(r.Name), (r.Value));
                          break;
                  }
              }
              catch
              {
                  xtraProperty[Utils.FirstCharUpper(r.Name)] = (r.Value);
              }
            }
            // An empty element has no content and no separate end tag, so reading stops here.
            if (isEmptyElement) return;

            // Reads the following nodes until an end tag, skipping text, whitespace and comments.
            // The loop relies on each child's LoadFromXml leaving the reader at that child's end,
            // so the next EndElement it meets is this element's own.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;

                // The child's class is chosen by ClassFactory from the element name, and the child
                // is added to child before its own attributes and content are loaded.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        #endregion

        #region _childAdditions

        /// <summary>
        /// Follows the callhomeInvTaskTask-{id} template in Meta: id sendInventory gives
        /// callhomeInvTaskTask-sendInventory, and a null id gives callhomeInvTaskTask- because
        /// string.Format turns null into an empty string.
        /// </summary>
        public override string MakeRn()
        {
            return (string.Format("callhomeInvTaskTask-{0}",id));
        }

        public string MakePDn()
        {
            // Returns the literal text None, not a null reference.
            return (string.Format("None"));
        }

        #endregion

        #region DnParser

        #endregion

        #region Meta
        /// <summary>
        /// Class metadata: the XML name, the naming template that MakeRn follows, OutputOnly
        /// access, the admin privilege and all twenty property entries above, in alphabetical
        /// order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CallhomeInvTaskTask", "callhomeInvTaskTask", "callhomeInvTaskTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});
        #endregion

        #region MetaClassName
        static Dictionary<string, int> propertyIndex;
        #endregion

        #region MetaProperty

        private string childAction;

        private string data;

        private string descr;

        private string endTs;

        private uint fail;

        /// <summary>
        /// The id
        /// </summary>
        private string id;

        private string invErrCode;

        private string invErrDescr;

        /// <summary>
        /// Stored as raw text; the InvRslt pattern is not applied when loading.
        /// </summary>
        private string invRslt;

        /// <summary>
        /// Specifies who owns the object
        /// </summary>
        private string lcOwn;

        private string modTs;

        private string oDn;

        private string operSt;

        private string originMinority;

        private uint runId;

        private string startTs;

        /// <summary>
        /// Holds values 0 to 255 only, which is why an out-of-range try attribute ends up in
        /// xtraProperty.
        /// </summary>
        private byte @try;

        private string ts;

        #endregion
        /// <summary>
        /// All four low bits set; MarkDirty copies this value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu ;
    }
    
    
}
