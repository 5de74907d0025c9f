/*
 * Holds one record read from an XML element as a managed object in a parent and child tree, and
 * writes it back out as XML. LoadFromXml copies each attribute into a field. Attributes that are
 * unknown or fail to convert go to xtraProperty, and child elements are built and loaded
 * recursively. WriteXml walks the same fields in a fixed order and then hands off to the children,
 * while MarkDirty and IsDirty decide whether Dirty-mode output includes the object at all. The
 * properties have getters only, so state enters through loading, and the static metadata describes
 * every property for code outside this class.
 */
using System;
using System.Xml;
namespace Calranex.Aci {
    /// <summary>
    ///Associated with class maintNodeInMaintTask.
    ///</summary>
    public  class MaintNodeInMaintTask:ManagedObject {
        /// <summary>
        /// Lists the single privilege string, the same one that Meta is given as its privilege
        /// array; nothing in this class reads it.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
        "admin"};
        /// <summary>
        /// Read and written as the childAction attribute like the other fields, but unlike them it
        /// has no AciPropertyMeta entry in Meta, and its getter is protected internal.
        /// </summary>
        private String childAction;
        private String data;
        private String descr;
        private String endTs;
        /// <summary>
        /// Text fields stay null until loaded, while the numeric fields fail, runId and tryp start
        /// at 0 and are converted with XmlConvert in both directions.
        /// </summary>
        private uint fail;
        private String id;
        private String invErrCode;
        private String invErrDescr;
        private String invRslt;
        private String lcOwn;
        private String modTs;
        private String oDn;
        private String operSt;
        private String originMinority;
        private uint runId;
        private String startTs;
        /// <summary>
        /// Backs the Try property and the try attribute; as a byte it holds only 0 to 255, so a
        /// larger incoming value fails conversion and ends up as text in xtraProperty instead.
        /// </summary>
        private byte tryp;
        private String ts;
        /// <summary>
        /// MarkDirty copies this constant whole into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// Leaves the parent unset; an object built this way gets its values and children only from
        /// LoadFromXml.
        /// </summary>
        public MaintNodeInMaintTask() {}
        /// <summary>
        /// Links both ways: the parent is recorded on this object first, then this object is added
        /// to the parent's own children.
        /// </summary>
        public MaintNodeInMaintTask(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than adding bits to it; WriteXml with the
        /// Dirty option writes this object only when IsDirty reports true.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }   
        /// <summary>
        ///Gets childAction of MaintNodeInMaintTask
        ///</summary>
        protected internal string ChildAction {
            get { return childAction; }
        }
        /// <summary>
        ///Gets data of MaintNodeInMaintTask
        ///</summary>
        public string Data {
            // None of these properties has a setter, so each value changes only when LoadFromXml
            // reads the matching attribute.
            get { return data; }
        }
        /// <summary>
        ///Gets descr of MaintNodeInMaintTask
        ///</summary>
        public string Descr {
            get { return descr; }
        }
        /// <summary>
        ///Gets endTs of MaintNodeInMaintTask
        ///</summary>
        public string EndTs {
            get { return endTs; }
        }
        /// <summary>
        ///Gets fail of MaintNodeInMaintTask
        ///</summary>
        public uint Fail {
            // Stays 0 until a fail attribute that converts to a uint has been loaded.
            get { return fail; }
        }
        /// <summary>
        ///Gets id of MaintNodeInMaintTask
        ///</summary>
        public string Id {
            get { return id; }
        }
        /// <summary>
        ///Gets invErrCode of MaintNodeInMaintTask
        ///</summary>
        public string InvErrCode {
            get { return invErrCode; }
        }
        /// <summary>
        ///Gets invErrDescr of MaintNodeInMaintTask
        ///</summary>
        public string InvErrDescr {
            get { return invErrDescr; }
        }
        /// <summary>
        ///Gets invRslt of MaintNodeInMaintTask
        ///</summary>
        public string InvRslt {
            get { return invRslt; }
        }
        /// <summary>
        ///Gets lcOwn of MaintNodeInMaintTask
        ///</summary>
        public string LcOwn {
            get { return lcOwn; }
        }
        /// <summary>
        ///Gets modTs of MaintNodeInMaintTask
        ///</summary>
        public string ModTs {
            get { return modTs; }
        }
        /// <summary>
        ///Gets oDn of MaintNodeInMaintTask
        ///</summary>
        public string ODn {
            get { return oDn; }
        }
        /// <summary>
        ///Gets operSt of MaintNodeInMaintTask
        ///</summary>
        public string OperSt {
            get { return operSt; }
        }
        /// <summary>
        ///Gets originMinority of MaintNodeInMaintTask
        ///</summary>
        public string OriginMinority {
            get { return originMinority; }
        }
        /// <summary>
        ///Gets runId of MaintNodeInMaintTask
        ///</summary>
        public uint RunId {
            // Holds the last runId value that converted to a uint; an unparsable value leaves it
            // as it was.
            get { return runId; }
        }
        /// <summary>
        ///Gets startTs of MaintNodeInMaintTask
        ///</summary>
        public string StartTs {
            get { return startTs; }
        }
        /// <summary>
        ///Gets tryp of MaintNodeInMaintTask
        ///</summary>
        public byte Try {
            // Exposed as Try while the field is tryp and the XML attribute is try.
            get { return tryp; }
        }
        /// <summary>
        ///Gets ts of MaintNodeInMaintTask
        ///</summary>
        public string Ts {
            get { return ts; }
        }
        /// <summary>
        /// Method:      AddChild <p>          
        /// The method adds managedobject to the child list.
        /// </summary>   
        public void AddChild(ManagedObject mo) {
            // Only appends to the child list; unlike the constructor that takes a parent, it sets
            // no parent on mo.
            this.child.Add(mo);
        }
    
        /// <summary>
        /// Method:      WriteXml <p>          
        /// The method writes this object as Xml with option set.
        /// </summary>   
        public override void WriteXml(XmlWriter  w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses maintNodeInMaintTask as the element name, the same XML name that Meta gives
            // this class.
            WriteXml(w, "maintNodeInMaintTask", option);
        }

        /// <summary>
        /// Method:      WriteXml <p>          
        /// The method writes this object as Xml with option and localName set.
        /// </summary>   
        public override void WriteXml(XmlWriter  w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode every attribute check below fails, so a dirty object writes only a
            // start and end element around its children, and a clean one writes nothing, not even
            // its children.
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Attributes follow in alphabetical order of their XML names, including dn, rn and
            // status, which are not declared in this class.
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString( "childAction", this.childAction );
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString( "data", this.data );
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString( "descr", this.descr );
            }
            if(option == WriteXmlOption.All) {
                // dn and status are replaced by an empty string when null; the other string fields
                // are passed as they are.
                w.WriteAttributeString( "dn", this.dn == null ? "" : this.dn );
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString( "endTs", this.endTs );
            }
            if(option == WriteXmlOption.All) {
                // XmlConvert formats the number independently of the current culture, mirroring
                // the XmlConvert parsing in LoadFromXml.
                w.WriteAttributeString( "fail", System.Xml.XmlConvert.ToString( this.fail ) );
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString( "id", this.id );
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString( "invErrCode", this.invErrCode );
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString( "invErrDescr", this.invErrDescr );
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString( "invRslt", this.invRslt );
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString( "lcOwn", this.lcOwn );
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString( "modTs", this.modTs );
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString( "oDn", this.oDn );
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString( "operSt", this.operSt );
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString( "originMinority", this.originMinority );
            }
            // The pattern tracks square-bracket depth, so a slash inside brackets is not a split
            // point: dn a/b-[x/y] yields rn b-[x/y].
            if(option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is derived as the dn text after the last
                // slash. A dn with no slash is written whole.
                w.WriteAttributeString( "rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString( "runId", System.Xml.XmlConvert.ToString( this.runId ) );
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString( "startTs", this.startTs );
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString( "status", this.status == null ? "" : this.status );
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString( "try", System.Xml.XmlConvert.ToString( this.tryp ) );
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString( "ts", this.ts );
            }
            // Children go inside this element after all attributes, since an XmlWriter cannot add
            // attributes once child content has begun; the same option is passed down to them.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool emptyNode = r.IsEmptyElement;
            // The handle is stored on this object and also passed to every child loaded below.
            SetHandle(Acihandle);
            // Each attribute is handled inside its own try, so one bad value does not stop the
            // remaining attributes from loading.
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction" : 
                            this.childAction = r.Value;
                            break;
                        case "data" : 
                            this.data = r.Value;
                            break;
                        case "descr" : 
                            this.descr = r.Value;
                            break;
                        case "dn" : 
                            this.dn = r.Value;
                            break;
                        case "endTs" : 
                            this.endTs = r.Value;
                            break;
                        case "fail" : 
                            // A value such as -1, or text that is not a number, throws before the
                            // assignment, so fail keeps its earlier value and the catch stores the
                            // raw text.
                            this.fail = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "id" : 
                            this.id = r.Value;
                            break;
                        case "invErrCode" : 
                            this.invErrCode = r.Value;
                            break;
                        case "invErrDescr" : 
                            this.invErrDescr = r.Value;
                            break;
                        case "invRslt" : 
                            this.invRslt = r.Value;
                            break;
                        case "lcOwn" : 
                            this.lcOwn = r.Value;
                            break;
                        case "modTs" : 
                            this.modTs = r.Value;
                            break;
                        case "oDn" : 
                            this.oDn = r.Value;
                            break;
                        case "operSt" : 
                            this.operSt = r.Value;
                            break;
                        case "originMinority" : 
                            this.originMinority = r.Value;
                            break;
                        case "rn" : 
                            // The derivation reads dn as already set, so it only takes effect when
                            // the dn attribute came earlier in this element or dn was set before
                            // loading; otherwise an empty rn stays empty.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "runId" : 
                            this.runId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "startTs" : 
                            this.startTs = r.Value;
                            break;
                        case "status" : 
                            this.status = r.Value;
                            break;
                        case "try" : 
                            // Values above 255, such as 300, overflow the byte and go to the catch
                            // like any other conversion failure.
                            this.tryp = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "ts" : 
                            this.ts = r.Value;
                            break;
                        default :
                            // Any attribute without a field of its own is kept in xtraProperty,
                            // under the key that Utils.FirstCharUpper makes from the XML name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception) {
                    // Uses the indexer rather than Add, keeping the raw text of an attribute whose
                    // conversion or storage failed above.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume nodes
            // that belong to the caller.
            if(emptyNode) {
                return;
            }
            // Each child's load reads through to its own end tag, so the first EndElement met here
            // is this element's own, and the reader is left on it.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the class, and the child joins the list before its own
                // load runs, using the same handle.
                AciBase moc = ClassFactory.CreateObject(r.Name);
                child.Add(moc);
                moc.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn() {
            // Follows the naming pattern in Meta; a null id gives maintNodeInMaintTask- with
            // nothing after the dash, since string.Format writes null as empty.
            return string.Format(@"maintNodeInMaintTask-{0}", id);
        }
        public string MakePDn() {
            // Returns the fixed text None whatever the object holds; it reads no fields.
            return string.Format(@"None");
        }
        /// <summary>
        /// Each property meta pairs the C# property name with its XML attribute name, type and
        /// access type; Meta lists them in the same order WriteXml writes attributes, with
        /// childAction left out.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, 
                     new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
                     new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, 
                     new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern describes a four-digit year, month 01 to 12, day 00 to 31, a T, a 24-hour
        /// time with seconds, optional three-digit milliseconds, and an optional offset that can
        /// only begin with a plus sign; it is not anchored.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
                     new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
                     new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// This is the only property with Naming access, and its value is the one MakeRn puts into
        /// the relative name.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, 
                     new string[]{"CanIUpgrade", "defaultValue", "none", "sendCtrlrUpgradeReq", "updateDesiredVer"}, new string[]{"0-4294967295"});
        /// <summary>
        /// LoadFromXml does not check incoming text against the names listed here; any value is
        /// stored as it arrives.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
                     new string[]{"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
                     new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern allows up to 32 result names, each followed by a comma, then at most one
        /// more name, so timeout,failure fits; it also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", 
                     new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
                     new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
                     new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, 
                     new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
                     new string[]{"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
                     new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, 
                     new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
                     new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
                     new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only property given ReadWrite access, and its pattern allows up to three
        /// of created, modified and deleted joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
                     new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Typed as byte, matching the tryp field and the ToByte conversion on load.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
                     new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), 
                     _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
                     new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Ties the C# class name, XML element name and naming pattern to the twenty property metas
        /// above; the class is marked OutputOnly and carries the same privilege as AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MaintNodeInMaintTask", "maintNodeInMaintTask", "maintNodeInMaintTask-{id}", 
                _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
                new string[]{}, new string[]{"admin"}, new AciPropertyMeta[] {DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});
    }
}
