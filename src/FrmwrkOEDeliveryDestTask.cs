/*
 * Holds one output-only task record, named by its id, with run state, timestamps, counters and
 * invocation results, and moves it to and from XML. LoadFromXml copies each attribute into its
 * field, converting the three numeric ones, and keeps attributes it does not know as extra
 * properties; it then builds child objects from nested elements. WriteXml writes the same
 * attributes and then the children, and the public properties only read the fields. MakeRn builds
 * the relative name from id alone. The static metadata lists each property's type, access, allowed
 * words or pattern, and the name pattern.
 */
using System;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    public class FrmwrkOEDeliveryDestTask : ManagedObject {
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
        /// The @ prefix lets the C# keyword try serve as the field name; the XML attribute and
        /// metadata name stay plain "try".
        /// </summary>
        private byte @try;
        private string ts;
        /// <summary>
        /// The four low bits are set (15 is binary 1111). MarkDirty assigns this whole value to the
        /// inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// The new modifier hides the inherited static field, so readers that go through this type
        /// get the single "admin" entry.
        /// </summary>
        new public static string[] AccessPrivilege = new string[] {"admin",};
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// endTs, modTs, startTs and ts share this timestamp pattern: four-digit year, month 01 to
        /// 12, day 00 to 31, 'T', hour 00 to 23, minutes, seconds, an optional three-digit fraction
        /// and an optional offset that must start with '+'.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// Id is the only property marked Naming, and it fills the single {id} slot in the name
        /// pattern below; the words listed are defaultValue, none and sendMonitoringMessage.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue","none","sendMonitoringMessage",}, new string[] {"0-4294967295",});
        /// <summary>
        /// LoadFromXml copies the invErrCode attribute text as it stands, without comparing it
        /// against this list of codes.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none",}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// Each of up to 32 words must be followed by a comma, and at most one more may end the
        /// list, so up to 33 values fit, for example "timeout,failure".
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// OperSt takes one word from this list, such as processing, completed or failed; no
        /// pattern is given, unlike InvRslt.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended",}, new string[] {"0-4294967295",});
        /// <summary>
        /// Both the true/false and the yes/no spellings are listed, so readers of OriginMinority
        /// may meet either.
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes",}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295",});
        /// <summary>
        /// Status is the only ReadWrite property here; its pattern allows up to three
        /// comma-separated words from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// Typed as byte, so a try attribute above 255 cannot be stored in the field.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295",});
        /// <summary>
        /// The name pattern has one placeholder, {id}, which MakeRn fills with the id field.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FrmwrkOEDeliveryDestTask", "frmwrkOEDeliveryDestTask", @"frmwrkOEDeliveryDestTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin",}, new AciPropertyMeta[] {DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});
        public FrmwrkOEDeliveryDestTask() : base() {
        }
        /// <summary>
        /// The parent link is set before the object is added to the parent's list; pMo must not be
        /// null, since methods are called on it.
        /// </summary>
        public FrmwrkOEDeliveryDestTask(ManagedObject pMo) : base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Replaces dirtyMask0 with all four bits rather than adding to it, so the object counts as
        /// wholly changed.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get { return childAction; }
        }
        public string Data {
            get { return data; }
        }
        public string Descr {
            get { return descr; }
        }
        public string EndTs {
            get { return endTs; }
        }
        public uint Fail {
            get { return fail; }
        }
        public string Id {
            get { return id; }
        }
        public string InvErrCode {
            get { return invErrCode; }
        }
        public string InvErrDescr {
            get { return invErrDescr; }
        }
        public string InvRslt {
            get { return invRslt; }
        }
        public string LcOwn {
            get { return lcOwn; }
        }
        public string ModTs {
            get { return modTs; }
        }
        public string ODn {
            get { return oDn; }
        }
        public string OperSt {
            get { return operSt; }
        }
        public string OriginMinority {
            get { return originMinority; }
        }
        public uint RunId {
            get { return runId; }
        }
        public string StartTs {
            get { return startTs; }
        }
        /// <summary>
        /// The property is named Try, which is not a keyword in that case, while the field it reads
        /// needs the @ prefix.
        /// </summary>
        public byte Try {
            get { return @try; }
        }
        public string Ts {
            get { return ts; }
        }
        /// <summary>
        /// Only adds mo to the inherited child list; mo's parent link is left as it is, unlike the
        /// parent constructor's path.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "frmwrkOEDeliveryDestTask", option);
        }
        /// <summary>
        /// When the option is Dirty and nothing is dirty, the method returns before writing even
        /// the start tag, so children are skipped too. Each attribute is written only when the
        /// option is All, so any other option yields just the element and its children.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", childAction);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("data", data);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("descr", descr);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", dn);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("endTs", endTs);
            }
            if(WriteXmlOption.All == option) {
                // XmlConvert gives culture-independent digits, matching the XmlConvert parsing in
                // LoadFromXml, so fail, runId and try read back unchanged.
                w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString((uint)fail));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("id", id);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("invErrCode", invErrCode);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("invErrDescr", invErrDescr);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("invRslt", invRslt);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", modTs);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("oDn", oDn);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("operSt", operSt);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("originMinority", originMinority);
            }
            if(WriteXmlOption.All == option) {
                // An empty rn is filled from dn by removing the longest prefix that ends in a '/'
                // at bracket depth zero: "uni/x/frmwrkOEDeliveryDestTask-none" gives
                // "frmwrkOEDeliveryDestTask-none". If both rn and dn are empty, rn is written as
                // it is.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString((uint)runId));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("startTs", startTs);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("status", status);
            }
            if(WriteXmlOption.All == option) {
                // The cast to byte keeps the XmlConvert overload for byte, the same type that
                // LoadFromXml parses with ToByte.
                w.WriteAttributeString("try", System.Xml.XmlConvert.ToString((byte)@try));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("ts", ts);
            }
            // Child elements are written after every attribute, because an XmlWriter accepts
            // attributes only before content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured before the reader moves onto attributes, where IsEmptyElement no longer
            // describes the element. An empty element has no end tag, so the child loop must not
            // run for it.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is handled on its own: a failure in one goes to the catch below and
            // the loop goes on with the next. Names are matched exactly, with case.
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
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
                            // Text that is not an unsigned 32-bit number, such as "-1" or "",
                            // makes ToUInt32 throw, so fail is left at its previous value (0 on a
                            // new object).
                            fail = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // This fills rn from dn only when dn has already been read, so it
                            // depends on the dn attribute coming before rn in the element.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "runId":
                            runId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "startTs":
                            startTs = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "try":
                            // "256" or "-1" cannot become a byte, so ToByte throws and @try keeps
                            // its previous value.
                            @try = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            ts = r.Value;
                            break;
                        default:
                            // An unknown attribute such as "fooBar" is stored under "FooBar"
                            // together with its text.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Reached when a numeric conversion or the Add above throws. Assigning by key
                    // records the raw text under the capitalised attribute name, replacing any
                    // value already held under that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if(empty) {
                return;
            }
            // Non-element nodes are skipped, and the first EndElement ends the load. That
            // EndElement belongs to this element only because each child reads through its own
            // close tag before returning.
            while(r.Read()) {
                if(r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if(r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The object type comes from the element name. It is added to the child list
                // before it reads its own attributes and children with the same handle.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// An id of "sendMonitoringMessage" gives "frmwrkOEDeliveryDestTask-sendMonitoringMessage";
        /// a null id gives "frmwrkOEDeliveryDestTask-", because string.Format writes null arguments
        /// as empty text.
        /// </summary>
        public override string MakeRn() {
            return string.Format("frmwrkOEDeliveryDestTask-{0}", id);
        }
        /// <summary>
        /// There is no placeholder in the format text, so the result is always the literal "None",
        /// whatever the fields hold.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
