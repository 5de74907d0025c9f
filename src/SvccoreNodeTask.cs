/*
 * Models one task object as a set of string and numeric attributes that arrive as XML and can be
 * written back out as XML. LoadFromXml fills the private fields from the element's attributes.
 * Attributes it does not recognise, or cannot convert, go into the inherited xtraProperty store.
 * Nested elements become child objects through ClassFactory and load recursively. WriteXml emits
 * those fields plus the inherited dn, rn and status, then hands off to the child writer. MakeRn
 * builds the relative name from id, and the static meta block describes each attribute for callers
 * that look up property metadata.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;


namespace Calranex.Aci {
    /// <summary>
    /// Every field below has only a getter and no setter. Within this class, only LoadFromXml
    /// assigns them, so an instance built with a constructor keeps default values until XML is
    /// loaded into it.
    /// </summary>
    public class SvccoreNodeTask: ManagedObject {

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
        /// The @ prefix lets the C# keyword try serve as a field name; it maps to the XML attribute
        /// "try". As a byte, it only holds 0 to 255.
        /// </summary>
        private byte @try;
        private string ts;

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Lists the same single privilege that the Meta descriptor at the end of the class
        /// declares.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin"
        };      

        public SvccoreNodeTask() {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's collection.
        /// The parent therefore holds an object whose parent reference is already set.
        /// </summary>
        public SvccoreNodeTask(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets every bit of the first dirty mask at once. This marks the whole object as changed
        /// rather than tracking individual fields.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// 0xF sets the low four bits, and MarkDirty copies exactly this value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;

        #region PROPERTIES

        /// <summary>
        /// This is the only property here with protected internal access; the rest are public.
        /// ChildAction also has no property meta in the Meta list below, unlike the other loaded
        /// attributes.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string Data {
            get {
                return data;
            }
        }

        public string Descr {
            get {
                return descr;
            }
        }

        public string EndTs {
            get {
                return endTs;
            }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it covers 0 to 4294967295. A value that cannot
        /// convert ends up in xtraProperty instead, and this stays at its previous value.
        /// </summary>
        public uint Fail {
            get {
                return fail;
            }
        }

        public string Id {
            get {
                return id;
            }
        }

        public string InvErrCode {
            get {
                return invErrCode;
            }
        }

        public string InvErrDescr {
            get {
                return invErrDescr;
            }
        }

        public string InvRslt {
            get {
                return invRslt;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string ODn {
            get {
                return oDn;
            }
        }

        public string OperSt {
            get {
                return operSt;
            }
        }

        public string OriginMinority {
            get {
                return originMinority;
            }
        }

        /// <summary>
        /// Parsed the same way as Fail. A bad or out-of-range runId leaves this unchanged and
        /// stores the raw text under an extra property.
        /// </summary>
        public uint RunId {
            get {
                return runId;
            }
        }

        public string StartTs {
            get {
                return startTs;
            }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToByte. For example, "300" overflows the byte range, so Try keeps
        /// its old value and the text "300" goes to xtraProperty.
        /// </summary>
        public byte Try {
            get {
                return @try;
            }
        }

        public string Ts {
            get {
                return ts;
            }
        }

        #endregion

        #region CHILD MOs

        /// <summary>
        /// Appends to the inherited child list, which is the same list LoadFromXml fills with
        /// parsed nested elements. No parent link is set on the added object here, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        #endregion
        #region WRITE XML

        /// <summary>
        /// Delegates to the overload below with the fixed element name "svccoreNodeTask". That name
        /// matches the XML name in Meta and the prefix used by MakeRn.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "svccoreNodeTask", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, a clean object writes nothing at all: no element and no
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Each attribute below is written only when the option is All. With Dirty on a dirty
            // object, the element is written with no attributes and only its children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("data", data);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("endTs", endTs);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString writes the number in culture-invariant form, which is the
                // form LoadFromXml parses back with XmlConvert.ToUInt32.
                w.WriteAttributeString("fail", XmlConvert.ToString(fail));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("id", id);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("invErrCode", invErrCode);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("invErrDescr", invErrDescr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("invRslt", invRslt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("oDn", oDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operSt", operSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("originMinority", originMinority);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, the relative name is derived from dn. The
                // pattern tracks bracket depth with a .NET balancing group and greedily matches up
                // to the last "/" at depth zero, and that prefix is removed. For example,
                // "uni/tn-a/svccoreNodeTask-x" gives "svccoreNodeTask-x". With
                // "topology/pod-1/node-[a/b]", the slash inside the brackets is skipped, so the
                // result is "node-[a/b]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runId", XmlConvert.ToString(runId));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("startTs", startTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("try", XmlConvert.ToString(@try));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ts", ts);
            }
            // Children are written inside this element, after all attributes, and receive the same
            // option, so a Dirty pass reaches them even when this element carries no attributes.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region LOAD XML
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before the attribute loop moves the reader onto an
            // attribute. Read after that, it would not describe the element, and a self-closing
            // tag would be treated as having content.
            var remote = r.IsEmptyElement;
            // The handle is stored before any parsing and is passed on unchanged to every nested
            // child below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Each attribute is handled inside its own try. A conversion failure affects only
                // that attribute, and the loop moves on to the next one.
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "data":
                            data = r.Value;
                            break;

                        case "descr":
                            descr = r.Value;
                            break;

                        // dn is read in document order. The rn case further down can derive from
                        // it only if the dn attribute came earlier on the element.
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
                            // Uses the same bracket-aware pattern as WriteXml. An empty rn
                            // attribute becomes the last top-level segment of dn, but only if dn
                            // was already set. Otherwise the empty or given value is stored as is.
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
                            @try = XmlConvert.ToByte(r.Value);
                            break;

                        case "ts":
                            ts = r.Value;
                            break;

                        default:
                            // Unknown attribute names are kept rather than dropped. The key is the
                            // name after Utils.FirstCharUpper, so WriteXml, which writes only the
                            // known fields, does not emit them.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Reached when a numeric conversion throws, or when the Add call in the
                    // default case throws. The raw text is then stored through the indexer, which
                    // replaces any existing entry with that key instead of adding a new one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so reading further would consume nodes that
            // belong to the enclosing element.
            if (remote) return;
            while (r.Read()) {
                // This is taken to be this element's own end tag. Each nested child's LoadFromXml
                // reads through its own end tag before returning, as this method does.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }            
                // Text, whitespace and comments between children are skipped; only element nodes
                // become child objects.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The object type is chosen from the element name alone. The child is added to the
                // list before it loads, so it is present even if its own loading stops partway.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        #region NAMING
        /// <summary>
        /// Produces "svccoreNodeTask-" followed by id; for example, id "SendCoreInfo" gives
        /// "svccoreNodeTask-SendCoreInfo". This matches the naming template "svccoreNodeTask-{id}"
        /// in Meta. A null id gives just "svccoreNodeTask-".
        /// </summary>
        public override string MakeRn() {
            return String.Format("svccoreNodeTask-{0}", id);
        }
        public string MakePDn() {
            // Returns the literal text "None" rather than a parent path built from any field.
            return string.Format("None");
        }
        #endregion

        #region META
        /// <summary>
        /// Each property meta pairs the property name with its XML attribute name and .NET type,
        /// followed by access kind, further arguments, an optional pattern, a list of named values,
        /// and a range list. Every entry in this class passes the same "0-4294967295" range list.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {
    }, new string[] {
        "0-4294967295"
    });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
    }, new string[] {
        "0-4294967295"
    });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
    }, new string[] {
        "0-4294967295"
    });
        /// <summary>
        /// The pattern describes a year-month-dayThour:minute:second stamp with optional
        /// three-digit fractional seconds and an optional +hh:mm offset. It has no ^ or $ anchors.
        /// The same pattern is used for ModTs, StartTs and Ts.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
															"defaultValue",
															"never"
														}, new string[] {
        "0-4294967295"
    });
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
    }, new string[] {
        "0-4294967295"
    });
        /// <summary>
        /// This is the only meta with the Naming access kind, matching id's role as the variable
        /// part of the relative name built in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {
			"SendCoreInfo",
			"defaultValue",
			"none"
    }, new string[] {
        "0-4294967295"
    });
        /// <summary>
        /// The named values list the error codes this attribute may carry, ending with "none". The
        /// property itself is still a plain string field, and LoadFromXml stores whatever text
        /// arrives without checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
									"ERR-FILTER-illegal-format",
									"ERR-FSM-no-such-state",
									"ERR-HTTP-set-error",
									"ERR-HTTPS-set-error",
									"ERR-MO-CONFIG-child-object-cant-be-configured",
									"ERR-MO-META-no-such-object-class",
									"ERR-MO-PROPERTY-no-such-property",
									"ERR-MO-PROPERTY-value-out-of-range",
									"ERR-MO-access-denied",
									"ERR-MO-deletion-rule-violation",
									"ERR-MO-duplicate-object",
									"ERR-MO-illegal-containment",
									"ERR-MO-illegal-creation",
									"ERR-MO-illegal-iterator-state",
									"ERR-MO-illegal-object-lifecycle-transition",
									"ERR-MO-naming-rule-violation",
									"ERR-MO-object-not-found",
									"ERR-MO-resource-allocation",
									"ERR-aaa-config-modify-error",
									"ERR-acct-realm-set-error",
									"ERR-add-ctrlr",
									"ERR-admin-passwd-set",
									"ERR-api",
									"ERR-auth-issue",
									"ERR-auth-realm-set-error",
									"ERR-authentication",
									"ERR-authorization-required",
									"ERR-connect",
									"ERR-create-domain",
									"ERR-create-keyring",
									"ERR-create-role",
									"ERR-create-user",
									"ERR-delete-domain",
									"ERR-delete-role",
									"ERR-delete-user",
									"ERR-domain-set-error",
									"ERR-http-initializing",
									"ERR-incompat-ctrlr-version",
									"ERR-internal-error",
									"ERR-invalid-args",
									"ERR-ldap-delete-error",
									"ERR-ldap-get-error",
									"ERR-ldap-group-modify-error",
									"ERR-ldap-group-set-error",
									"ERR-ldap-set-error",
									"ERR-missing-method",
									"ERR-modify-ctrlr-access",
									"ERR-modify-ctrlr-dvs-version",
									"ERR-modify-ctrlr-rootcont",
									"ERR-modify-ctrlr-scope",
									"ERR-modify-ctrlr-trig-inventory",
									"ERR-modify-domain",
									"ERR-modify-domain-enfpref",
									"ERR-modify-role",
									"ERR-modify-user",
									"ERR-modify-user-domain",
									"ERR-modify-user-role",
									"ERR-no-buf",
									"ERR-passwd-set-failure",
									"ERR-provider-group-modify-error",
									"ERR-provider-group-set-error",
									"ERR-radius-global-set-error",
									"ERR-radius-group-set-error",
									"ERR-radius-set-error",
									"ERR-request-timeout",
									"ERR-role-set-error",
									"ERR-secondary-node",
									"ERR-service-not-ready",
									"ERR-set-password-strength-check",
									"ERR-store-pre-login-banner-msg",
									"ERR-tacacs-enable-error",
									"ERR-tacacs-global-set-error",
									"ERR-tacacs-group-set-error",
									"ERR-tacacs-set-error",
									"ERR-user-account-expired",
									"ERR-user-set-error",
									"ERR-xml-parse-error",
									"communication-error",
			"none"
    }, new string[] {
        "0-4294967295"
    });
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
    }, new string[] {
        "0-4294967295"
    });
        /// <summary>
        /// The pattern allows up to 32 comma-terminated result names followed by an optional last
        /// one, so "timeout,failure" fits as a comma-separated set.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {
    }, new string[] {
        "0-4294967295"
    });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
																		"defaultValue",
																		"implicit",
																		"local",
																		"policy",
																		"replica",
			"resolveOnBehalf"
    }, new string[] {
        "0-4294967295"
    });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
															"defaultValue",
															"never"
														}, new string[] {
        "0-4294967295"
    });
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
    }, new string[] {
        "0-4294967295"
    });
        /// <summary>
        /// These are the named operational states. LoadFromXml does not restrict operSt to them.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
									"cancelled",
									"completed",
				"crashsuspect",
				"defaultValue",
								"failed",
				"indeterminate",
											"processing",
											"scheduled",
			"suspended"
    }, new string[] {
        "0-4294967295"
    });
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
																		"defaultValue",
																		"false",
																		"no",
																		"true",
			"yes"
    }, new string[] {
        "0-4294967295"
    });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
    }, new string[] {
        "0-4294967295"
    });
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
    }, new string[] {
        "0-4294967295"
    });
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
															"defaultValue",
															"never"
														}, new string[] {
        "0-4294967295"
    });
        /// <summary>
        /// Status is the only property here with ReadWrite access. Its pattern allows up to three
        /// of created, modified and deleted joined by commas, for example "created,modified". The
        /// value is the inherited status field, not one declared in this class.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
    }, new string[] {
        "0-4294967295"
    });
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
    }, new string[] {
        "0-4294967295"
    });
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
															"defaultValue",
															"never"
														}, new string[] {
        "0-4294967295"
    });

        /// <summary>
        /// The class-level descriptor gives the type name, the XML name "svccoreNodeTask", the
        /// relative-name template and the OutputOnly access kind. It lists 20 property metas, one
        /// for each written attribute except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SvccoreNodeTask", "svccoreNodeTask", "svccoreNodeTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
    }, new string[] {
        "admin"
    }, new AciPropertyMeta[] {
        DataMeta,
        DescrMeta,
        DnMeta,
        EndTsMeta,
        FailMeta,
        IdMeta,
        InvErrCodeMeta,
        InvErrDescrMeta,
        InvRsltMeta,
        LcOwnMeta,
        ModTsMeta,
        ODnMeta,
        OperStMeta,
        OriginMinorityMeta,
        RnMeta,
        RunIdMeta,
        StartTsMeta,
        StatusMeta,
        TryMeta,
        TsMeta
    });
        #endregion

    }
}
