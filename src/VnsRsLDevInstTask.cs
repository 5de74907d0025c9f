/*
 * Holds one vnsRsLDevInstTask object as a ManagedObject whose eighteen own fields, plus the dn, rn
 * and status it also reads and writes, carry only text or unsigned numbers taken from XML.
 * LoadFromXml fills those fields from an element's attributes, keeps unknown or unparsable
 * attributes in xtraProperty, and then builds each nested element into a child through
 * ClassFactory. WriteXml sends the same fields back out, followed by the children, under the
 * vnsRsLDevInstTask element name or a name the caller gives. The static AciPropertyMeta fields and
 * Meta describe each property's XML name, type, access kind and allowed values, and MakeRn forms
 * the relative name from id.
 */
namespace Calranex.Aci {
    using System.Text.RegularExpressions;
    using System.Collections.Generic;
    using System.Xml;


    /// <summary>
    /// The class has no setters: every value field is assigned only in LoadFromXml, so an instance
    /// built in code keeps null strings and zero numbers until it reads XML.
    /// </summary>
    public class VnsRsLDevInstTask : ManagedObject {
        public VnsRsLDevInstTask() {
        }

        /// <summary>
        /// Links both directions. The parent is recorded on this object, and then this object is
        /// added to the parent's own list, so it is reachable from pMo as soon as the constructor
        /// returns.
        /// </summary>
        public VnsRsLDevInstTask(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            
        }
        /// <summary>
        /// Sets dirtyMask0 to FLD_MASK0, which is 15 or binary 1111. This turns on the four low
        /// bits at once rather than flagging a single property.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Visible only inside the assembly and to subclasses. WriteXml writes it like the public
        /// values, but Meta has no AciPropertyMeta for it.
        /// </summary>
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
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32 in LoadFromXml. Text that is not a decimal from 0 to
        /// 4294967295 leaves this at its previous value, and the raw text goes to xtraProperty
        /// under Fail.
        /// </summary>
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
        /// <summary>
        /// Parsed the same way as Fail. A value that fails to convert ends up in xtraProperty under
        /// RunId.
        /// </summary>
        public uint RunId {
            get { return runId; }
        }
        public string StartTs {
            get { return startTs; }
        }
        public byte Try {
            get { return @try; }
        }
        public string Ts {
            get { return ts; }
        }
        /// <summary>
        /// Only appends mo to child. Unlike the two-argument constructor, it does not call
        /// SetParentManagedObject, so no link back to this object is made here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        
        /// <summary>
        /// Uses the fixed element name vnsRsLDevInstTask. The overload below lets a caller choose
        /// another name for the same content.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w,"vnsRsLDevInstTask", option);
        }

        /// <summary>
        /// With Dirty, an object that is not dirty writes nothing at all, not even its children. A
        /// dirty object under Dirty, or under any option other than All, still gets its start and
        /// end tags and its children. It gets no attributes, because each attribute below is
        /// written only under All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }


            w.WriteStartElement(localName);
            // Attributes go out in a fixed alphabetical order. dn and status are written here too,
            // although this class only reads them and does not declare them.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("data", data);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("endTs", endTs);
            // XmlConvert.ToString writes the uint as plain culture-invariant digits, so 7 becomes
            // 7 with no grouping. This is the form XmlConvert.ToUInt32 reads back in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString(fail));
            if (option == WriteXmlOption.All) w.WriteAttributeString("id", id);
            if (option == WriteXmlOption.All) w.WriteAttributeString("invErrCode", invErrCode);
            if (option == WriteXmlOption.All) w.WriteAttributeString("invErrDescr", invErrDescr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("invRslt", invRslt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("oDn", oDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", operSt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("originMinority", originMinority);
            // When rn is empty but dn is set, rn is taken from dn. The balancing-group pattern
            // matches from the start up to the last slash outside square brackets and deletes that
            // prefix. For dn uni/tn-a/lDevVip-[x/y], the slash inside [x/y] cannot end the match
            // because the d stack is not empty there, so rn becomes lDevVip-[x/y]. If dn has no
            // such slash, nothing matches and dn is written whole.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString(runId));
            if (option == WriteXmlOption.All) w.WriteAttributeString("startTs", startTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("try", System.Xml.XmlConvert.ToString(@try));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ts", ts);            

            // Children are written with the same option, inside this element and before its end
            // tag.
            childWriteXml(w,option);
            w.WriteEndElement();
        }
            
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto the attributes. Once the reader sits on an attribute node,
            // IsEmptyElement no longer describes the element, so this is the only record that a
            // self-closing element has no end tag.
            var empty = r.IsEmptyElement;
            // The handle is stored here and passed again to every child in the loop below, so the
            // whole loaded subtree gets the same handle.
            SetHandle(Acihandle);

            // Each attribute is handled by its name. Order matters only for rn, which can be
            // derived from dn only if dn was already read.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                                fail = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                                // Same derivation as in WriteXml: an empty rn with a known dn
                                // becomes the part of dn after its last slash outside brackets. If
                                // the rn attribute comes before dn, dn is still unset here, so rn
                                // keeps the empty text.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "runId":
                            {
                                runId = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "startTs":
                            {
                                startTs = r.Value;
                                break;
                            }
                        case "status":
                            {
                                status = r.Value;
                                break;
                            }
                        case "try":
                            {
                                @try = System.Xml.XmlConvert.ToByte(r.Value);
                                break;
                            }
                        case "ts":
                            {
                                ts = r.Value;
                                break;
                            }
                        default:
                            {
                                // Any attribute not listed above is kept under its name after
                                // Utils.FirstCharUpper, so unknown attributes survive the load.
                                // For example, fooBar would be stored under FooBar.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch {
                    // Reached when a numeric conversion or the Add above throws. The raw text is
                    // stored with the indexer rather than Add. A typed field whose conversion
                    // failed keeps its old value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag. Reading on from here would
            // consume the parent's following nodes.
            if (empty == true) return;


            // Returns at the first end tag it meets. That tag is this element's own only if each
            // child's LoadFromXml reads through that child's end tag, as this method does. Text,
            // comments and whitespace between children are skipped.
            while(r.Read()) { 
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue; 
                
                // The element name selects which class ClassFactory builds. The new object joins
                // child before it loads, so it is listed even if its own load throws partway.
                AciBase moclass = ClassFactory.CreateObject(r.Name);
                child.Add(moclass);
                moclass.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Follows the pattern vnsRsLDevInstTask-{id} given to Meta. An id of VDevUpd gives
        /// vnsRsLDevInstTask-VDevUpd, and a null id gives vnsRsLDevInstTask- with nothing after the
        /// dash.
        /// </summary>
        public override string MakeRn() {
            return string.Format("vnsRsLDevInstTask-{0}", id);
        }

        /// <summary>
        /// Always returns the literal text None, whatever the object holds. string.Format with no
        /// arguments just returns its format string.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same single admin entry as the privilege list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};
        /// <summary>
        /// Each entry pairs the .NET property name with its XML attribute name and type, the
        /// version tag and an access kind. The trailing arrays hold named values, such as the
        /// states listed for OperSt, and a range string that is 0-4294967295 for every property
        /// here.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern accepts a four-digit year, month, day, T, then hour, minute and second, with
        /// an optional dot and three fraction digits and an optional +HH:MM offset. Only a plus
        /// sign is allowed before the offset. ModTs, StartTs and Ts share the same pattern and the
        /// constants defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof (uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only Naming property, which matches MakeRn building the relative name from id alone.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"VDevUpd","defaultValue","none"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Allows up to 32 result words each followed by a comma, then at most one more without a
        /// comma, so 33 words in all. Every part is optional, so an empty string also matches the
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof (uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property. Its pattern allows up to three of created, modified and
        /// deleted separated by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof (byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Lists twenty property metas, in the same alphabetical order WriteXml uses. childAction
        /// is read and written but has no meta here, while Dn, Rn and Status have metas although
        /// their fields are not declared in this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsLDevInstTask", "vnsRsLDevInstTask", "vnsRsLDevInstTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DataMeta,DescrMeta,DnMeta,EndTsMeta,FailMeta,IdMeta,InvErrCodeMeta,InvErrDescrMeta,InvRsltMeta,LcOwnMeta,ModTsMeta,ODnMeta,OperStMeta,OriginMinorityMeta,RnMeta,RunIdMeta,StartTsMeta,StatusMeta,TryMeta,TsMeta});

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

        /// <summary>
        /// Four low bits set. MarkDirty copies this value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;


        private static Dictionary<string, int> propertyIndex;
    }

}
