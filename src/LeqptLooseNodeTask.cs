/*
 * Maps one read-only task object, keyed by id, between XML and typed fields. LoadFromXml copies
 * the element's attributes into private fields, sends unknown or unparsable ones to xtraProperty,
 * and then builds a child object for each nested element through ClassFactory. WriteXml does the
 * reverse: it writes the fields as attributes and then the children. The getters only expose
 * loaded values, so in the code here a field changes only through LoadFromXml. The static metadata
 * at the end records each attribute's name, type, access and allowed values, and MakeRn builds the
 * relative name from id in the same shape as the Meta naming pattern.
 */
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    ///<summary>
    ///
    ///A class representing managed object '(leqpt:LooseNodeTask)' -
    ///aci.leqpt.LooseNodeTask
    ///
    ///@see aci.leqpt.LooseNodeTask
    ///<summary>
    public class LeqptLooseNodeTask : ManagedObject
    {

         
        /// <summary>
        /// Holds the same single privilege that is passed to Meta below. It is one public static
        /// array shared by every caller, so a change to an element is seen everywhere.
        /// </summary>
        public static string[] AccessPrivilege=new string[]{        "admin"        };


        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) with no parent. The
        /// object is normally filled afterwards by LoadFromXml.
        /// </summary>
        public LeqptLooseNodeTask()
        {
        }
			
        public LeqptLooseNodeTask(ManagedObject pMo)
        {
            // The parent is set before this object is added to the parent's children, so the
            // object already knows its parent when it is registered. pMo is dereferenced here, so
            // it must not be null.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        protected internal string ChildAction
        {
            get
            {
                // Has no entry in Meta's property list, unlike the other attributes that WriteXml
                // writes.
                return childAction;
            }
        }

        ///<summary>
        ///
        /// (optional property)
        /// It is optional in policy, and it could be configured in the device.
        /// </summary>
        public string Data
        {
            get
            {
                return data;
            }
        }

        ///<summary>
        ///
        /// (optional property)
        /// It is optional in policy, and it could be configured in the device.
        /// </summary>
        public string Descr
        {
            get
            {
                return descr;
            }
        }

        ///<summary>
        ///
        /// (optional property)
        /// It is optional in policy, and it could be configured in the device.
        /// </summary>
        public string EndTs
        {
            get
            {
                return endTs;
            }
        }

        ///<summary>
        ///
        /// (optional property)
        /// It is optional in policy, and it could be configured in the device.
        /// </summary>
        public uint Fail
        {
            get
            {
                // Parsed with XmlConvert.ToUInt32 in LoadFromXml. If the text is not a valid
                // unsigned 32-bit number, the field keeps its previous value (0 for a new object)
                // and the raw text goes to xtraProperty instead.
                return fail;
            }
        }

        ///<summary>
        ///
        /// (key property)
        /// It is key in policy, and we cannot write to the device without this field.
        /// </summary>
        public string Id
        {
            get
            {
                // This is the only field MakeRn reads, so it decides the relative name. It stays
                // null until an "id" attribute is loaded.
                return id;
            }
        }

        ///<summary>
        ///
        /// (optional property)
        /// It is optional in policy, and it could be configured in the device.
        /// </summary>
        public string InvErrCode
        {
            get
            {
                return invErrCode;
            }
        }

        ///<summary>
        ///
        /// (optional property)
        /// It is optional in policy, and it could be configured in the device.
        /// </summary>
        public string InvErrDescr
        {
            get
            {
                return invErrDescr;
            }
        }

        ///<summary>
        ///
        /// (optional property)
        /// It is optional in policy, and it could be configured in the device.
        /// </summary>
        public string InvRslt
        {
            get
            {
                return invRslt;
            }
        }

        ///<summary>
        ///
        /// (optional property)
        /// It is optional in policy, and it could be configured in the device.
        /// </summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        ///<summary>
        ///
        /// (optional property)
        /// It is optional in policy, and it could be configured in the device.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        ///<summary>
        ///
        /// (optional property)
        /// It is optional in policy, and it could be configured in the device.
        /// </summary>
        public string ODn
        {
            get
            {
                return oDn;
            }
        }

        ///<summary>
        ///
        /// (optional property)
        /// It is optional in policy, and it could be configured in the device.
        /// </summary>
        public string OperSt
        {
            get
            {
                return operSt;
            }
        }

        ///<summary>
        ///
        /// (optional property)
        /// It is optional in policy, and it could be configured in the device.
        /// </summary>
        public string OriginMinority
        {
            get
            {
                return originMinority;
            }
        }

        ///<summary>
        ///
        /// (optional property)
        /// It is optional in policy, and it could be configured in the device.
        /// </summary>
        public uint RunId
        {
            get
            {
                // A value that fails the unsigned 32-bit parse is handled like Fail: the field is
                // unchanged and the raw text is kept in xtraProperty.
                return runId;
            }
        }

        ///<summary>
        ///
        /// (optional property)
        /// It is optional in policy, and it could be configured in the device.
        /// </summary>
        public string StartTs
        {
            get
            {
                return startTs;
            }
        }

        ///<summary>
        ///
        /// (optional property)
        /// It is optional in policy, and it could be configured in the device.
        /// </summary>
        public byte Try
        {
            get
            {
                // Stored as a byte, so loaded text such as "256" or "-1" makes XmlConvert.ToByte
                // throw. The field is then left unchanged and the text lands in xtraProperty.
                return @try;
            }
        }

        ///<summary>
        ///
        /// (optional property)
        /// It is optional in policy, and it could be configured in the device.
        /// </summary>
        public string Ts
        {
            get
            {
                return ts;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not an AciBase. Unlike the parent
            // constructor, this does not set the child's parent.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the element name "leqptLooseNodeTask", which matches the second argument of
            // Meta. LoadFromXml does not check the element name when reading.
            WriteXml(w, "leqptLooseNodeTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object writes nothing at all, and its children are
            // skipped too because childWriteXml is never reached.
            if (option == WriteXmlOption.Dirty && (!this.IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is written only for WriteXmlOption.All. A dirty object written
            // with the Dirty option therefore produces only the start tag, its children and the
            // end tag.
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
                // The numeric fields go through XmlConvert so they are written in the same
                // invariant form that LoadFromXml parses back.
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
                // When rn is empty but dn is set, the written value is derived from dn without
                // changing the rn field. The pattern removes everything up to and including the
                // last '/' that is not inside square brackets: "uni/tn-a/leqptLooseNodeTask-x"
                // gives "leqptLooseNodeTask-x", and "topology/[x/y]" gives "[x/y]".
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
            // Children are written after all attributes, because attributes must come before any
            // nested element in the start tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because moving onto attributes changes what the
            // reader reports for the current node.
            bool empty = r.IsEmptyElement;
            // The handle is stored first and the same handle is passed to every child loaded
            // below.
            SetHandle(Acihandle);
            // Attributes are visited in document order, and each one overwrites the field it
            // names. A repeated attribute name therefore keeps the last value.
            while (r.MoveToNextAttribute())
            {
                // Any exception from a conversion or from the default branch's Add is caught per
                // attribute. One bad attribute does not stop the rest from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                childAction = r.Value;
                                break;
                            }
                        case "data":
                            {
                                data = r.Value;
                                break;
                            }
                        case "descr":
                            {
                                descr = r.Value;
                                break;
                            }
                        case "dn":
                            {
                                dn = r.Value;
                                break;
                            }
                        case "endTs":
                            {
                                endTs = r.Value;
                                break;
                            }
                        case "fail":
                            {
                                // A value outside the uint range, or text that is not a number,
                                // throws here and is handled by the catch below.
                                fail = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "id":
                            {
                                id = r.Value;
                                break;
                            }
                        case "invErrCode":
                            {
                                invErrCode = r.Value;
                                break;
                            }
                        case "invErrDescr":
                            {
                                invErrDescr = r.Value;
                                break;
                            }
                        case "invRslt":
                            {
                                invRslt = r.Value;
                                break;
                            }
                        case "lcOwn":
                            {
                                lcOwn = r.Value;
                                break;
                            }
                        case "modTs":
                            {
                                modTs = r.Value;
                                break;
                            }
                        case "oDn":
                            {
                                oDn = r.Value;
                                break;
                            }
                        case "operSt":
                            {
                                operSt = r.Value;
                                break;
                            }
                        case "originMinority":
                            {
                                originMinority = r.Value;
                                break;
                            }
                        case "rn":
                            {
                                // Falls back to deriving rn from dn, using the same pattern as
                                // WriteXml, but only if dn was already read. Because attributes
                                // come in document order, an empty rn that appears before dn stays
                                // empty.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "runId":
                            {
                                runId = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "startTs":
                            {
                                startTs = r.Value;
                                break;
                            }
                        case "status":
                            {
                                // Status is the only attribute whose metadata below is ReadWrite.
                                // It is loaded like the others.
                                status = r.Value;
                                break;
                            }
                        case "try":
                            {
                                @try = XmlConvert.ToByte(r.Value);
                                break;
                            }
                        case "ts":
                            {
                                ts = r.Value;
                                break;
                            }
                        default:
                            {
                                // Attribute names are stored with the first letter upper-cased,
                                // matching the style of the property names.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch
                {
                    // The raw text of the failed attribute is stored under its upper-cased name
                    // through the indexer, which assigns rather than adds. For example, fail="abc"
                    // leaves the fail field unchanged and stores "abc" under "Fail".
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag, so reading further here would consume the
            // following sibling nodes instead of children.
            if(empty) return;
            // Each child element is loaded in full by its own LoadFromXml, which reads through
            // that child's end tag. So the next EndElement seen here belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) { return;}
				
                // Text, whitespace and comment nodes between children are skipped.
                if(r.NodeType!=XmlNodeType.Element) continue;

                // The child's type comes from its element name, and the child is added to the list
                // before it is loaded. If loading throws, the child stays in the list partly
                // filled.
                AciBase ch=ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        ///<summary>
        /// Generate RN for this managed object
        ///</summary>
        public override string MakeRn()
        {
            // Mirrors the naming pattern "leqptLooseNodeTask-{id}" in Meta. An id of
            // "reportLooseNode" gives "leqptLooseNodeTask-reportLooseNode", and a null id formats
            // as empty, giving "leqptLooseNodeTask-".
            return string.Format("leqptLooseNodeTask-{0}", id);
        }

        ///<summary>
        /// Generate PDN for this managed object
        ///</summary>
        public string MakePDn()
        {
            // Returns the fixed text "None" whatever the object holds.
            return string.Format("None");
        }

        #region Meta

        /// <summary>
        /// Each property descriptor pairs the C# property name with its XML attribute name and its
        /// type, and records access, a value pattern and a list of named values. The upper bound of
        /// the final range string equals uint.MaxValue.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta= new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DescrMeta= new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta= new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts a date and time of the form yyyy-MM-ddTHH:mm:ss, with optional
        /// three-digit fractional seconds and an optional offset beginning with '+'. The named
        /// values "defaultValue" and "never" are listed separately from the pattern.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta= new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FailMeta= new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Id is the only descriptor with Naming access, matching its role in MakeRn and in Meta's
        /// naming pattern. Its named values are listed here.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta= new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,new string[] {"defaultValue", "none", "reportLooseNode", "reportPathGrp"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta InvErrCodeMeta= new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta InvErrDescrMeta= new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows up to 32 result names each followed by a comma, then at most one more
        /// name without a trailing comma. So several results can be given as one comma-separated
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta= new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta= new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta= new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ODnMeta= new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta OperStMeta= new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta OriginMinorityMeta= new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta= new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RunIdMeta= new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StartTsMeta= new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only descriptor here with ReadWrite access. Its pattern allows up to two
        /// comma-terminated states out of created, modified and deleted, plus one optional final
        /// state.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta= new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TryMeta= new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TsMeta= new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Combines bits 0 through 3, which gives 0xF (1|2|4|8 = 15). MarkDirty copies this whole
        /// value into the dirty mask.
        /// </summary>
        private const uint FLD_MASK0 = 0x1 << 0 
            | 0x1 << 1 
            | 0x1 << 2 
            | 0x1 << 3;

        /// <summary>
        /// Static field initializers run in textual order, so the property descriptors above are
        /// already assigned when this array is built. Moving Meta above them would put nulls into
        /// the array. The list holds all 20 descriptors, and childAction is not among them.
        /// </summary>
        public static readonly AciMoMeta Meta=new AciMoMeta("LeqptLooseNodeTask", "leqptLooseNodeTask", "leqptLooseNodeTask-{id}",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, 
			new AciPropertyMeta[] {
				LeqptLooseNodeTask.DataMeta,
				LeqptLooseNodeTask.DescrMeta,
				LeqptLooseNodeTask.DnMeta,
				LeqptLooseNodeTask.EndTsMeta,
				LeqptLooseNodeTask.FailMeta,
				LeqptLooseNodeTask.IdMeta,
				LeqptLooseNodeTask.InvErrCodeMeta,
				LeqptLooseNodeTask.InvErrDescrMeta,
				LeqptLooseNodeTask.InvRsltMeta,
				LeqptLooseNodeTask.LcOwnMeta,
				LeqptLooseNodeTask.ModTsMeta,
				LeqptLooseNodeTask.ODnMeta,
				LeqptLooseNodeTask.OperStMeta,
				LeqptLooseNodeTask.OriginMinorityMeta,
				LeqptLooseNodeTask.RnMeta,
				LeqptLooseNodeTask.RunIdMeta,
				LeqptLooseNodeTask.StartTsMeta,
				LeqptLooseNodeTask.StatusMeta,
				LeqptLooseNodeTask.TryMeta,
				LeqptLooseNodeTask.TsMeta,
			}
		);

        #endregion

        #region  Property Wrapper

        /// <summary>
        /// These fields back the read-only properties above and are assigned only in LoadFromXml.
        /// Status, dn and rn are read and written here but are not declared in this class.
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
        private byte @try;
        private string ts;
        #endregion

        #region Source Constants
        public override void MarkDirty()
        {
            // Assigns rather than combines, so every bit in the mask is set at once. After this,
            // IsDirty-based filtering in WriteXml treats the object as changed.
            dirtyMask0=FLD_MASK0;
        }

        

        static Dictionary<string, int> propertyIndex;

        #endregion
    }
	
}
