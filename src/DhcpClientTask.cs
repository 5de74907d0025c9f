/*
 * Holds a read-only record of named text and numeric values that is filled from an XML element and
 * written back out as one. LoadFromXml copies each known attribute into its matching field and
 * stores unknown or unparsable ones in xtraProperty. It then builds and loads one child object for
 * each nested element until the closing tag. WriteXml emits every attribute only for
 * WriteXmlOption.All; for Dirty it writes nothing unless IsDirty reports a change. The static
 * metadata records each property's XML name, type, access kind and allowed values or patterns, and
 * Meta gathers them for the whole class.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    ///<summary>
    /// Mo doc not defined in model.
    ///</summary>
    public class DhcpClientTask : ManagedObject {
        /// <summary>
        /// Every field stays at its default (null strings, zero numbers) until LoadFromXml assigns
        /// it, because no setter exists.
        /// </summary>
        public DhcpClientTask() { }

        /// <summary>
        /// Links both ways: the parent reference is set on this object first, then this object is
        /// registered in the parent's own collection.
        /// </summary>
        public DhcpClientTask(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the whole mask rather than OR-ing bits in, so any earlier mask value is replaced
        /// by FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// 15 is binary 1111, so MarkDirty sets the four low bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// String fields keep the raw attribute text; nothing here checks them against the patterns
        /// or value lists in the metadata below.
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
        /// The @ prefix lets the C# keyword try serve as a field name.
        /// </summary>
        private byte @try;
        private string ts;

        /// <summary>
        /// This is the one getter that is protected internal rather than public; like every getter
        /// here it is read-only, so only LoadFromXml changes the value.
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

        /// <summary>
        /// The explicit cast throws InvalidCastException if the object is a ManagedObject but not
        /// an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Fixes the element name to "dhcpClientTask", the same XML name that Meta records.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "dhcpClientTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
        {
            // With Dirty on an unchanged object, neither the element nor its children are written.
            // With Dirty on a changed object, the element is written with no attributes but still
            // contains its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);

            // Each attribute has its own All check, so any option other than All produces a bare
            // element.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("data", data);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("endTs", endTs);
            // XmlConvert gives culture-invariant text, matching the XmlConvert.ToUInt32 call that
            // reads it back in LoadFromXml.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fail", XmlConvert.ToString(fail));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("id", id);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invErrCode", invErrCode);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invErrDescr", invErrDescr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invRslt", invRslt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("oDn", oDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operSt", operSt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("originMinority", originMinority);
            // When rn is empty but dn is set, the rn is taken from dn. The regex tracks
            // square-bracket depth with a balancing group and removes everything up to the last
            // "/" at depth zero. For "topology/pod-1/sys/dhcpClientTask-[a/b]", the "/" inside the
            // brackets is rejected by the (?(d)(?!)) test, so the result is
            // "dhcpClientTask-[a/b]". If no "/" lies outside brackets, nothing matches and dn is
            // written unchanged. The derived value is only written, never stored in rn.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runId", XmlConvert.ToString(runId));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("startTs", startTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("try", XmlConvert.ToString(@try));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ts", ts);

            // Children go inside this element, after its attributes, and use the same option, so a
            // Dirty write recurses through them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. The handle is stored
        /// here and also passed to every child loaded below.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // This must be read before attribute navigation moves the reader off the element node,
            // because afterwards it would describe an attribute.
            bool root = r.IsEmptyElement;

            SetHandle(Acihandle);

            // Attributes are handled in document order, and a repeated known attribute simply
            // overwrites its field.
            while (r.MoveToNextAttribute()) {
                // Each parse happens before its assignment. A value such as "abc" for fail, or
                // "300" for try (beyond byte range), throws and leaves the field with its previous
                // value.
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
                            // The fallback reads the dn field, so it only works if the dn
                            // attribute came earlier in the element. If rn is empty and appears
                            // first, dn is still unset on a fresh object and rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Names are stored with their first letter upper-cased, so "fooBar" is
                            // kept as "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Reached both for parse failures above and if Add throws. The indexer writes
                    // or overwrites the entry, so the raw text is kept instead of the load
                    // aborting.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // A self-closing element has no content and no end tag. Reading on would consume the
            // parent's following nodes as if they were children.
            if (root) return;

            // The first EndElement seen here must be this element's own. That holds only if each
            // child's LoadFromXml leaves the reader at the end of that child. If the input ends
            // first, Read returns false and the loop stops.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;

                // The element name alone chooses the class to create. The child is added to the
                // list before it loads, so it stays in the list even if its load throws.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }

        }

        /// <summary>
        /// Follows Meta's "dhcpClientTask-{id}" template: id "5" gives "dhcpClientTask-5". A null
        /// id gives "dhcpClientTask-", because String.Format writes null arguments as empty text.
        /// </summary>
        public override string MakeRn() {
            return String.Format("dhcpClientTask-{0}", id);
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }

        /// <summary>
        /// Lists the same single privilege that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Data, Dn, ODn and Rn are the only metas that pass numbers in the two slots after the
        /// access type (0 and 512 here, 0 and 256 for the other three); every other meta passes
        /// null. Every meta ends with the same "0-4294967295" entry, the full uint range.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The pattern takes a four-digit year, month 01–12, day 00–31, "T", hour 00–23, minutes
        /// and seconds. An optional three-digit fraction and an optional "+hh:mm" offset may
        /// follow. The value list adds "defaultValue" and "never". StartTs, ModTs and Ts repeat
        /// this pattern exactly.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never", },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Id is the only property marked Naming, matching its use as the variable part of MakeRn
        /// and Meta's rn template.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,
            new string[] { "defaultValue", "none", "updateFnv", },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Lists the error codes this property may carry; LoadFromXml stores whatever text arrives
        /// without comparing it to this list.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none", },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Accepts a comma-separated list of the named results: up to 32 entries each followed by a
        /// comma, then at most one more, so "timeout,failure" fits.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",
            new string[] {  },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// LcOwn, OperSt and OriginMinority each list their allowed words, and each includes
        /// "defaultValue".
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never", },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Of the values listed, "processing", "scheduled" and "suspended" sit beside end states
        /// such as "completed", "failed" and "cancelled".
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended", },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "false", "no", "true", "yes", },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// RunId and Fail are declared as uint, matching the XmlConvert.ToUInt32 parsing in
        /// LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never", },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {  },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The type is byte, so XmlConvert.ToByte limits loaded values to 0–255 even though the
        /// range entry still shows the uint span.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never", },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Static fields initialize in text order, so every property meta above already exists when
        /// this array is built; moving Meta higher would put nulls in the array. The array holds 20
        /// metas covering every attribute WriteXml writes except childAction. It marks the class
        /// OutputOnly and names its XML element and rn template.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcpClientTask", "dhcpClientTask", "dhcpClientTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });
    }
}
