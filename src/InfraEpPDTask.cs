/*
 * Models a task record as a read-only set of string and number attributes: state, timestamps,
 * counters, and result and error codes. It moves between that record and an XML element with
 * nested children. Static AciPropertyMeta entries describe each attribute, and the Meta object
 * gathers them for the class. LoadFromXml copies attributes into private fields, parks unknown or
 * unparsable ones in xtraProperty, and then builds child objects through ClassFactory, recursing
 * into each. WriteXml emits the same attributes, then lets childWriteXml emit the children. MakeRn
 * builds the relative name from the id field, in the "infraEpPDTask-{id}" shape that Meta
 * declares.
 */
namespace Calranex.Aci {
    /// <summary>
    /// Almost every value is exposed through getters only. Fields change only through LoadFromXml,
    /// apart from the dirty mask set by MarkDirty.
    /// </summary>
    public class InfraEpPDTask : ManagedObject{
        public static string[] AccessPrivilege = new string[]{ "admin"};
        /// <summary>
        /// Each meta pairs a C# property name with its XML attribute name and CLR type, a version
        /// tag and an access kind. Then come two optional numbers, an optional regex, a list of
        /// named values and a range string. Only StatusMeta is ReadWrite, IdMeta is Naming, and the
        /// rest are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta= new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{ }, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta= new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta DnMeta= new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295"});
        /// <summary>
        /// The timestamp pattern accepts four-digit year, month 01-12, day 00-31, 'T', hour 00-23,
        /// minutes and seconds. An optional three-digit fraction and an optional offset written
        /// with '+' may follow. The named values "defaultValue" and "never" are listed beside it,
        /// and StartTs, ModTs and Ts repeat the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta= new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FailMeta= new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"});
        /// <summary>
        /// Id is the one Naming property; its value becomes the suffix of the relative name built
        /// by MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta= new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"defaultValue","none","sendDomDefToEpP"}, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta InvErrCodeMeta= new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none"}, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta InvErrDescrMeta= new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"});
        /// <summary>
        /// The pattern allows up to 32 result tokens each followed by a comma, then one optional
        /// final token without a comma. "timeout,failure" therefore fits as a two-item list.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta= new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{ }, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta= new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta= new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ODnMeta= new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295"});
        /// <summary>
        /// OperSt is limited to the listed task states, from "scheduled" and "processing" through
        /// "completed", "failed" and "cancelled".
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta= new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OriginMinorityMeta= new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta= new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta RunIdMeta= new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta StartTsMeta= new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status takes up to two comma-terminated words from created, modified and deleted, plus
        /// an optional last one, so "created,modified" matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta= new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta TryMeta= new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta TsMeta= new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The class-level meta names the class and its XML element, and gives the relative-name
        /// template "infraEpPDTask-{id}". It marks the class OutputOnly, requires the "admin"
        /// privilege and lists all 20 property metas. ChildAction has no meta entry, yet it is
        /// still read and written as the "childAction" attribute.
        /// </summary>
        public static readonly AciMoMeta Meta= new AciMoMeta("InfraEpPDTask", "infraEpPDTask", "infraEpPDTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ }, new string[]{ "admin"}, new AciPropertyMeta[]{DataMeta,DescrMeta,DnMeta,EndTsMeta,FailMeta,IdMeta,InvErrCodeMeta,InvErrDescrMeta,InvRsltMeta,LcOwnMeta,ModTsMeta,ODnMeta,OperStMeta,OriginMinorityMeta,RnMeta,RunIdMeta,StartTsMeta,StatusMeta,TryMeta,TsMeta});
        /// <summary>
        /// Only this class and its assembly can read the child action; it is filled from the
        /// "childAction" attribute during LoadFromXml.
        /// </summary>
        protected internal string ChildAction{
            get{ return this.childAction;}
        }
        public string Data{
            get{ return this.data;}
        }
        public string Descr{
            get{ return this.descr;}
        }
        public string EndTs{
            get{ return this.endTs;}
        }
        public uint Fail{
            get{ return this.fail;}
        }
        public string Id{
            get{ return this.id;}
        }
        public string InvErrCode{
            get{ return this.invErrCode;}
        }
        public string InvErrDescr{
            get{ return this.invErrDescr;}
        }
        public string InvRslt{
            get{ return this.invRslt;}
        }
        public string LcOwn{
            get{ return this.lcOwn;}
        }
        public string ModTs{
            get{ return this.modTs;}
        }
        public string ODn{
            get{ return this.oDn;}
        }
        public string OperSt{
            get{ return this.operSt;}
        }
        public string OriginMinority{
            get{ return this.originMinority;}
        }
        public uint RunId{
            get{ return this.runId;}
        }
        public string StartTs{
            get{ return this.startTs;}
        }
        /// <summary>
        /// Try is a byte, so the "try" attribute only parses for values 0 to 255.
        /// </summary>
        public byte Try{
            get{ return this.mTry;}
        }
        public string Ts{
            get{ return this.ts;}
        }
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
        /// The field is named mTry because "try" is a C# keyword.
        /// </summary>
        private byte mTry;
        private string ts;
        /// <summary>
        /// 15u sets the four lowest bits (binary 1111); MarkDirty copies it into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) until LoadFromXml fills
        /// them.
        /// </summary>
        public InfraEpPDTask(){
        }
        /// <summary>
        /// Links both ways: the parent is recorded on this object, then this object is added to
        /// pMo. pMo is called directly, so it is expected to be non-null.
        /// </summary>
        public InfraEpPDTask(ManagedObject pMo){
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// The argument is cast to AciBase before it goes into the child list; an object that is
        /// not an AciBase throws InvalidCastException here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase) mo); 
        }
        /// <summary>
        /// Assigns the full four-bit mask rather than adding bits, so any earlier mask value is
        /// replaced.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Uses the class's own XML element name; the overload below does the work.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "infraEpPDTask", option); 
        }
        /// <summary>
        /// localName allows the same attributes to be written under another element name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object that IsDirty reports as clean writes nothing, not even its
            // children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return; 
            }
            // Every attribute below is guarded by option == All. A dirty object written in Dirty
            // mode therefore gets an element with no attributes, followed only by its children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("data", this.data); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", this.descr); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("endTs", this.endTs); 
            }
            if (option == WriteXmlOption.All) {
                // The unsigned numbers go through XmlConvert, which formats them without culture
                // settings. This is the same form that XmlConvert.ToUInt32 and ToByte read back in
                // LoadFromXml.
                w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString(this.fail)); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("id", this.id); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("invErrCode", this.invErrCode); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("invErrDescr", this.invErrDescr); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("invRslt", this.invRslt); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("oDn", this.oDn); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operSt", this.operSt); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("originMinority", this.originMinority); 
            }
            if (option == WriteXmlOption.All) {
                // If rn is empty but dn is set, the regex removes everything up to and including
                // the last '/' that sits outside square brackets. '[' pushes the balancing group d
                // and ']' pops it, and (?(d)(?!)) rejects a slash inside brackets. For example,
                // "uni/tn-a/infraEpPDTask-x" yields "infraEpPDTask-x", and "uni/foo-[a/b]" yields
                // "foo-[a/b]". A dn with no such slash is returned whole.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString(this.runId)); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("startTs", this.startTs); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("try", System.Xml.XmlConvert.ToString(this.mTry)); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ts", this.ts); 
            }
            // Children are written inside this element, after all attributes and before the end
            // tag.
            this.childWriteXml(w, option);
            w.WriteEndElement(); 
        }
        /// <summary>
        /// The reader must be positioned on this object's start element. On return it sits on that
        /// element's end tag, or still on the element if it was empty, so the caller's own loop can
        /// continue from there.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null){
            // IsEmptyElement is read before moving to the attributes, because on an attribute node
            // the reader reports false.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed on to every child in the loop below.
            this.SetHandle(Acihandle);
            // Each attribute is handled on its own, so a bad value affects only that attribute.
            while (r.MoveToNextAttribute()) {
                // XmlConvert parsing can throw, for example when "fail" is "-1" or "4294967296",
                // or when "try" is "256". Any exception from a case lands in the catch below.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "data":
                            this.data = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "endTs":
                            this.endTs = r.Value;
                            break;
                        // A "fail" value outside 0 to 4294967295, or one that is not a number,
                        // throws. The field then keeps its old value.
                        case "fail":
                            this.fail = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "id":
                            this.id = r.Value;
                            break;
                        case "invErrCode":
                            this.invErrCode = r.Value;
                            break;
                        case "invErrDescr":
                            this.invErrDescr = r.Value;
                            break;
                        case "invRslt":
                            this.invRslt = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "oDn":
                            this.oDn = r.Value;
                            break;
                        case "operSt":
                            this.operSt = r.Value;
                            break;
                        case "originMinority":
                            this.originMinority = r.Value;
                            break;
                        // The derivation uses dn as it stands at this point. It only applies if
                        // the "dn" attribute came before "rn" in the element; otherwise dn is
                        // still unset and the empty rn is stored as given.
                        case "rn":
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "runId":
                            this.runId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "startTs":
                            this.startTs = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        // ToByte rejects anything above 255; such a value goes to xtraProperty
                        // instead of mTry.
                        case "try":
                            this.mTry = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            this.ts = r.Value;
                            break;
                        // Attributes with no field of their own are kept under a key built by
                        // Utils.FirstCharUpper, so "fooBar" is stored as "FooBar".
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception) {
                    // The indexer stores the raw string even when Add above threw for a key
                    // already present, and also when a typed parse failed. A later duplicate
                    // overwrites the earlier value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element written as <x .../> has no content or end tag, so reading on would
            // consume the parent's nodes.
            if (isEmptyElement) {
                return; 
            }
            // Each child's LoadFromXml consumes nodes through that child's end tag. The first
            // EndElement seen here is therefore this element's own.
            while (r.Read()) {
                // Returning here leaves the reader on this element's end tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return; 
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue; 
                }
                // The element name picks the class, so child types are decided by the XML and not
                // by this class.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so a child that throws during
                // loading remains in the list.
                this.child.Add(ch);
                // The same handle is passed down, so the whole loaded tree shares it.
                ch.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// For id "sendDomDefToEpP" this yields "infraEpPDTask-sendDomDefToEpP". A null id is
        /// formatted as empty, giving "infraEpPDTask-".
        /// </summary>
        public override string MakeRn() {
            return string.Format("{0}-{1}", "infraEpPDTask", this.id); 
        }
        /// <summary>
        /// Always returns the literal text "None", whatever the object's fields hold.
        /// </summary>
        public string MakePDn() {
            return string.Format("{0}", "None"); 
        }
        
    }
    
}
