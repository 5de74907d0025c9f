/*
 * Holds the read-only state of one task object and moves that state to and from XML. Static
 * metadata describes every property: its attribute name, CLR type, access kind, and allowed values
 * or pattern. Meta gathers these together with the naming format that MakeRn fills in. LoadFromXml
 * fills the private fields from element attributes, keeps any unknown or unconvertible attributes
 * in xtraProperty, and then builds child objects by element name and loads them recursively with
 * the same handle. WriteXml writes the same fields back as attributes and then the children, and a
 * dirty-only write is skipped unless IsDirty reports true.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// This class implements a DbgexpTechSupOnDTask.
    /// A core file transfer operation. The objects of this class are instantiated and destroyed by the system. Users cannot create new instances of this class via the APIC.
    /// </summary>
    public class DbgexpTechSupOnDTask : ManagedObject {

        /// <summary>
        /// Holds the same single "admin" entry as the privilege list passed to Meta, so keep the
        /// two in step.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};

        /// <summary>
        /// Each property meta pairs the property name with its XML attribute name, type, version,
        /// access kind, two numeric bounds (0 and 512 here, null where a property sets none), an
        /// optional pattern, a list of named values and a range string.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta(
            "Data",
            "data",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            512,
            null,
            new string[0],
            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            "Descr",
            "descr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[0],
            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[0],
            new string[]{"0-4294967295"}
        );

        /// <summary>
        /// The pattern accepts a four-digit year, a month from 01 to 12, a day from 00 to 31, a T,
        /// an hour from 00 to 23, and minutes and seconds from 00 to 59. It then allows an optional
        /// dot with three digits and an optional offset that must begin with a plus sign.
        /// ModTsMeta, StartTsMeta and TsMeta repeat this pattern, and the named values defaultValue
        /// and never sit beside it.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta(
            "EndTs",
            "endTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            new string[]{"defaultValue","never"},
            new string[]{"0-4294967295"}
        );

        /// <summary>
        /// The type is uint, which matches the fail field, so LoadFromXml reads it with
        /// XmlConvert.ToUInt32 and only whole numbers from 0 to 4294967295 convert.
        /// </summary>
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta(
            "Fail",
            "fail",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[0],
            new string[]{"0-4294967295"}
        );

        /// <summary>
        /// This is the only property with Naming access, and its value is what MakeRn puts after
        /// the dash in the object's rn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
            "Id",
            "id",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null,
            null,
            null,
            new string[]{"defaultValue","deleteOnDIfcTrackers","none"},
            new string[]{"0-4294967295"}
        );

        /// <summary>
        /// The named codes describe allowed values, but LoadFromXml does not check them: whatever
        /// string the attribute carries is stored as given.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta(
            "InvErrCode",
            "invErrCode",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{"ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none"},
            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta(
            "InvErrDescr",
            "invErrDescr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[0],
            new string[]{"0-4294967295"}
        );

        /// <summary>
        /// The pattern allows up to 32 comma-terminated result tokens followed by at most one more,
        /// so "timeout,failure" matches. Because every part is optional, an empty string matches
        /// too.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta(
            "InvRslt",
            "invRslt",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",
            new string[0],
            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},
            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            new string[]{"defaultValue","never"},
            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta(
            "ODn",
            "oDn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[0],
            new string[]{"0-4294967295"}
        );

        /// <summary>
        /// The state is kept as a plain string from the named list, for example "processing" or
        /// "completed", with no enum conversion on load.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta(
            "OperSt",
            "operSt",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{"cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended"},
            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta(
            "OriginMinority",
            "originMinority",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[]{"defaultValue","false","no","true","yes"},
            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[0],
            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta(
            "RunId",
            "runId",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[0],
            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta(
            "StartTs",
            "startTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            new string[]{"defaultValue","never"},
            new string[]{"0-4294967295"}
        );

        /// <summary>
        /// This is the only ReadWrite property. Its pattern allows up to three of created, modified
        /// and deleted joined by commas, such as "created,modified", and the value is read into and
        /// written from the status member inherited from the base type.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[0],
            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta(
            "Try",
            "try",
            typeof(byte),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[0],
            new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta(
            "Ts",
            "ts",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            new string[]{"defaultValue","never"},
            new string[]{"0-4294967295"}
        );

        /// <summary>
        /// Ties the class together: the class name, the XML element name that the short WriteXml
        /// overload uses, the naming format that MakeRn follows, OutputOnly access, the admin
        /// privilege, and all 20 property metas. childAction is serialized but has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "DbgexpTechSupOnDTask",
            "dbgexpTechSupOnDTask",
            "dbgexpTechSupOnDTask-{id}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[0],
            new string[]{"admin"},
            new AciPropertyMeta[]{DataMeta,DescrMeta,DnMeta,EndTsMeta,FailMeta,IdMeta,InvErrCodeMeta,InvErrDescrMeta,InvRsltMeta,LcOwnMeta,ModTsMeta,ODnMeta,OperStMeta,OriginMinorityMeta,RnMeta,RunIdMeta,StartTsMeta,StatusMeta,TryMeta,TsMeta});

        /// <summary>
        /// Every property below is get-only, so these fields change only through LoadFromXml. dn,
        /// rn and status are used throughout but are not declared in this class; they come from the
        /// base type.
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
        /// The @ prefix lets the C# keyword try serve as a field name; the attribute and property
        /// are still called try and Try.
        /// </summary>
        private byte @try;
        private string ts;

        /// <summary>Don't use this constructor. This constructor is for internal use.</summary>
        public DbgexpTechSupOnDTask() {}

        /// <summary>
        /// Links in both directions: first this object records its parent, then the parent adds
        /// this object. A null pMo makes the pMo.AddManagedObject call throw NullReferenceException
        /// if execution reaches it.
        /// </summary>
        public DbgexpTechSupOnDTask(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #region Properties

        /// <summary>
        /// This is the only property that is not public, and its field is written to XML even
        /// though no property meta covers it.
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


        /// <summary>
        /// MarkDirty copies this constant into dirtyMask0, and no other member in this class reads
        /// it.
        /// </summary>
        private const uint FLD_MASK0 = 15;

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

        #endregion


        #region Methods

        /// <summary>
        /// Appends to the inherited child list without any checks; LoadFromXml fills the same list,
        /// and WriteXml writes it out through childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }


        /// <summary>
        /// Delegates with the element name from Meta, which is also the prefix MakeRn uses, so the
        /// written element carries the class's own name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dbgexpTechSupOnDTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty, an object that IsDirty reports as clean writes nothing at all, not even
            // an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is gated on All, so a Dirty write of a dirty object emits only
            // the element and its children. A null string field is written as an attribute with an
            // empty value.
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
                // XmlConvert formats numbers independently of the current culture, so the text
                // reads back with XmlConvert.ToUInt32 in LoadFromXml.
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
                // If rn is empty and dn is not, rn is derived from dn. The regex uses a balancing
                // group to strip everything up to the last slash that lies outside square
                // brackets. For example, "uni/tn-a/x-[a/b]" becomes "x-[a/b]", because the slash
                // inside the brackets sits at depth one. A dn with no such slash is written
                // unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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

            // Children are written after all attributes, because XmlWriter cannot add attributes
            // to an element once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool wasEmptyElement = r.IsEmptyElement;
            // The handle is stored even when it is null, and it is passed on unchanged to every
            // child loaded below.
            SetHandle(Acihandle);

            // Visits each attribute once, in document order. The dn fallback for rn below depends
            // on that order.
            while (r.MoveToNextAttribute()) {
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
                        // XmlConvert.ToUInt32 rejects signs, decimals and values above 4294967295;
                        // any such failure goes to the catch block below.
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
                        // This is the same dn-based derivation as in WriteXml. It only works if dn
                        // was read earlier: with rn="" appearing before dn in the element, dn is
                        // still unset and rn keeps the empty value.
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
                        // Attributes this class does not recognise are stored in xtraProperty
                        // instead of being dropped.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // A value that fails to convert goes to xtraProperty under the capitalised
                    // attribute name, and the typed field keeps its previous value. For example,
                    // fail="abc" or try="300" lands here.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // A self-closing element has no content, so the method stops here, leaving the reader
            // on its last attribute.
            if (wasEmptyElement) {
                return;
            }

            // Loads child if any.
            while (r.Read()) {
                // Each child's LoadFromXml consumes its own subtree up to its own end tag, so the
                // first EndElement seen here is this element's end tag.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child is added to the list before it loads, so it stays in the list even if
                // its own loading throws partway through.
                AciBase loadedChild = ClassFactory.CreateObject(r.Name);
                child.Add(loadedChild);
                loadedChild.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Sets the whole mask at once from FLD_MASK0; nothing in this class clears dirtyMask0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Builds the rn from id, following the format in Meta. For example, id "x1" gives
        /// "dbgexpTechSupOnDTask-x1", and a null id gives "dbgexpTechSupOnDTask-" because
        /// string.Format formats null as empty.
        /// </summary>
        public override string MakeRn() {
            return string.Format(@"dbgexpTechSupOnDTask-{0}", id);
        }


        /// <summary>
        /// There are no format arguments, so this returns the literal "None" whatever the object's
        /// state.
        /// </summary>
        public string MakePDn() {
            string pDn = string.Format(@"None");
            return pDn;
        }
        #endregion

    }
}
