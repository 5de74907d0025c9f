using System;
using System.Collections.Generic;
using System.Xml;
namespace Calranex.Aci {
    ///<summary>
    ///The scheduled task for Fabric instance over Node.
    ///A concrete class.An instance of class can be created.
    ///Class Label: Fabric Instance Tasks.
    ///RN Format: fabricNodePEpTask-{id}
    ///</summary>
    public class FabricNodePEpTask : ManagedObject {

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
        /// The @ prefix is needed because try is a C# keyword.
        /// </summary>
        private byte @try;
        private string ts;
        /// <summary>
        /// Used only by MarkDirty, where it is copied into dirtyMask0 as it stands.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyPos;
        // Access privilege array.
        public static string[] AccessPrivilege = 
                new string[]{ // Only admin can access this MO.
                "admin"
                }; 

        ///<summary>
        /// Input-Component Name,The pointer to input message(FQDN). type:  String.
        ///Max Range: 512.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0, 512,
            null,
            new string[]{},
            new string[] { "0-4294967295" }
        );
        ///<summary>
        /// The description of the management entity instance. type:  String.
        ///Max Range: None.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        ///<summary>
        /// Dn Bind Meta Data.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0, 256,
            null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        ///<summary>
        /// End Ts. type:  String.
        ///Max Range: None.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {
                "0-4294967295"
            }
        );
        ///<summary>
        /// Fail. type:  Timestamp.
        ///Default Value: 0hour(0seconds)
        ///Max Range: None.
        /// </summary>
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        ///<summary>
        /// Task Identifier. type:  Object.
        ///Mo doesn't have a name property
        ///Max Range: None.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null, null,
            null,
            new string[] { "ManageProtectionChainIP", "defaultValue", "none" },
            new string[] { "0-4294967295" }
        );
        ///<summary>
        /// If Error occurred, provides the error code. type:  String.
        ///Max Range: None.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null,
            new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" },
            new string[] { "0-4294967295" }
        );
        ///<summary>
        /// Task Error description. type:  String.
        ///Max Range: None.
        /// </summary>
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        ///<summary>
        /// If Error occurred, provides the reason. type:  bitmask.
        ///Max Range: None.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",
            new string[] {},
            new string[] { "0-4294967295" }
        );
        ///<summary>
        /// Specifies who owns the managed object. type:  Enum.
        ///Possible values:
        /// <code>defaultValue</code>,
        /// <code>implicit</code>,
        /// <code>local</code>,
        /// <code>policy</code>,
        /// <code>replica</code>,
        /// <code>resolveOnBehalf</code>.
        ///Max Range: None.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            new string[] { "0-4294967295" }
        );
        ///<summary>
        /// Mod Ts. type:  String.
        ///Max Range: None.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {
                "0-4294967295"
            }
        );
        ///<summary>
        /// Object ID. type:  String.
        ///Max Range: 256.
        /// </summary>
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0, 256,
            null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        ///<summary>
        /// Task status information. type:  Enum.
        ///Possible values:
        /// <code>cancelled</code>,
        /// <code>completed</code>,
        /// <code>crashsuspect</code>,
        /// <code>defaultValue</code>,
        /// <code>failed</code>,
        /// <code>indeterminate</code>,
        /// <code>processing</code>,
        /// <code>scheduled</code>,
        /// <code>suspended</code>.
        ///Max Range: None.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null,
            new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" },
            new string[] { "0-4294967295" }
        );
        ///<summary>
        /// State os Origin (Local or Remote) latest task.. type:  Enum.
        ///Possible values:
        /// <code>defaultValue</code>,
        /// <code>false</code>,
        /// <code>no</code>,
        /// <code>true</code>,
        /// <code>yes</code>.
        ///Max Range: None.
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null,
            new string[] { "defaultValue", "false", "no", "true", "yes" },
            new string[] { "0-4294967295" }
        );
        ///<summary>
        /// Rn Bind Meta Data.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0, 256,
            null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        ///<summary>
        /// Run Id. type:  Timestamp.
        ///Default Value: 0hour(0seconds)
        ///Max Range: None.
        /// </summary>
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        ///<summary>
        /// Start Ts. type:  String.
        ///Max Range: None.
        /// </summary>
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {
                "0-4294967295"
            }
        );
        ///<summary>
        /// A transient property that triggers MO state change for written values.. type:  Enum.
        ///Possible values:
        /// <code>created</code>,
        /// <code>modified</code>,
        /// <code>deleted</code>.
        ///Max Range: None.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null, null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string[] { "0-4294967295" }
        );
        ///<summary>
        /// Try. type:  Reference.
        ///Max Range: None.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        ///<summary>
        /// Ts. type:  String.
        ///Max Range: None.
        /// </summary>
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {
                "0-4294967295"
            }
        );
        ///<summary>
        /// Meta Data for class fabricNodePEpTask.
        ///</summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodePEpTask",
            "fabricNodePEpTask",
            "fabricNodePEpTask-{id}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {},
            new string[] {
                        "admin"
                    },
            new AciPropertyMeta[]{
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
                    }
        );
        // Default constructor.
        public FabricNodePEpTask() {
            // Empty default constructor.
        }
        /// <summary>
        /// The constructor links both ways: it records pMo as the parent and adds this object to
        /// pMo's list, so pMo must not be null.
        /// </summary>
        public FabricNodePEpTask(ManagedObject pMo) {
            // Set this object's parent mo.
            SetParentManagedObject(pMo);
            // Add this object to parent's managedobject list.
            pMo.AddManagedObject(this);
        }
        // Inject a property change event to register its dirty mask.
        // Upon property change event, a dirty bit is set into the Update's
        // dirtyMask0 according to the respective dirty mask of this same property.
        public override void MarkDirty() {
            // The mask sets the low four bits at once (15 is binary 1111), so every call marks the
            // same fixed group of fields dirty, whichever property changed.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Read only by this class and by code in the same assembly or in derived classes; it is
        /// set only from the XML attribute.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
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
        public byte Try {
            get { return this.@try; }
        }
        public string Ts {
            get { return ts; }
        }
        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // This managedobject is not child specific.
            // Convert mo to AciBase.
            this.child.Add((AciBase)mo);
        }
        // Method to write "this" MO as an XML object to the specified 'writer'. Optionally,
        // Write out the associated MOs to 'this' object in recursive fashion.
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the class's own XML name as the element name.
            WriteXml(w, "fabricNodePEpTask", option);
        }
        // Method to write "this" MO as an XML object to the specified 'writer'. Optionally,
        // Write out the associated MOs to 'this' object in recursive fashion.
        // The supplied 'localName' will be used in place of the assigned class name.
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Do not write the object if so desired and its properties are not dirty.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                // With the Dirty option an object that is not dirty writes nothing at all, not
                // even its children, because the return comes before childWriteXml.
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only under the All option, so a dirty object written with
            // the Dirty option produces an empty element that holds only its children.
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
                // The numeric fields are written with XmlConvert, which always uses the invariant
                // culture, so the text matches what XmlConvert.ToUInt32 expects when it is read
                // back.
                w.WriteAttributeString("fail", XmlConvert.ToString((uint)this.fail));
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
                // When rn is null or empty but dn is set, rn is written as the last path segment
                // of dn: everything up to and including the final "/" is stripped, so a dn of
                // "a/b/fabricNodePEpTask-7" gives "fabricNodePEpTask-7".
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ?
                         System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runId", XmlConvert.ToString((uint)this.runId));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("startTs", this.startTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                // Try is a byte, so its value runs from 0 to 255 and is read back with
                // XmlConvert.ToByte.
                w.WriteAttributeString("try", XmlConvert.ToString((byte)this.@try));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ts", this.ts);
            }
            // Children are written inside this element, after all of its attributes, because the
            // XmlWriter allows no attributes once child content has started.
            childWriteXml(w, option);
            // End the XML element.
            w.WriteEndElement();
        }
        // Method to populate "this" object from its XML representation supplied in 
        // the XmlReader 'r' while within the corresponding XML element.
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Have to give a pass for empty element with no attributes
            bool isEmpty = r.IsEmptyElement;
            // Set MO handle.
            SetHandle(Acihandle);
            // Read in the attributes.
            while (r.MoveToNextAttribute()) {
                // A value that fails to parse, such as "fail" or "runId" outside the range of
                // uint, or "try" above 255, throws from XmlConvert; the catch stores the raw text
                // in xtraProperty and leaves the typed field unchanged.
                try {
                    switch (r.Name) {
                    // 'childAction' attribute.
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    // 'data' attribute.
                    case "data":
                        this.data = r.Value;
                        break;
                    // 'descr' attribute.
                    case "descr":
                        this.descr = r.Value;
                        break;
                    // 'dn' attribute.
                    case "dn":
                        this.dn = r.Value;
                        break;
                    // 'endTs' attribute.
                    case "endTs":
                        this.endTs = r.Value;
                        break;
                    // 'fail' attribute.
                    case "fail":
                        // The text must be a whole number from 0 to 4294967295; anything else
                        // throws and is caught below.
                        this.fail = XmlConvert.ToUInt32(r.Value);
                        break;
                    // 'id' attribute.
                    case "id":
                        this.id = r.Value;
                        break;
                    // 'invErrCode' attribute.
                    case "invErrCode":
                        this.invErrCode = r.Value;
                        break;
                    // 'invErrDescr' attribute.
                    case "invErrDescr":
                        this.invErrDescr = r.Value;
                        break;
                    // 'invRslt' attribute.
                    case "invRslt":
                        this.invRslt = r.Value;
                        break;
                    // 'lcOwn' attribute.
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    // 'modTs' attribute.
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    // 'oDn' attribute.
                    case "oDn":
                        this.oDn = r.Value;
                        break;
                    // 'operSt' attribute.
                    case "operSt":
                        this.operSt = r.Value;
                        break;
                    // 'originMinority' attribute.
                    case "originMinority":
                        this.originMinority = r.Value;
                        break;
                    // 'rn' attribute.
                    case "rn":
                        // The same rn fallback applies when reading, but it uses whatever dn has
                        // been read so far; if the rn attribute comes before dn in the element, dn
                        // is still unset and the empty rn is kept as it is.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ?
                         System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    // 'runId' attribute.
                    case "runId":
                        this.runId = XmlConvert.ToUInt32(r.Value);
                        break;
                    // 'startTs' attribute.
                    case "startTs":
                        this.startTs = r.Value;
                        break;
                    // 'status' attribute.
                    case "status":
                        this.status = r.Value;
                        break;
                    // 'try' attribute.
                    case "try":
                        // XmlConvert.ToByte accepts only the values 0 to 255.
                        this.@try = XmlConvert.ToByte(r.Value);
                        break;
                    // 'ts' attribute.
                    case "ts":
                        this.ts = r.Value;
                        break;
                    // Attributes this class does not model are kept rather than dropped, under the
                    // name with its first character upper-cased, so "fooBar" is stored as
                    // "FooBar".
                    default:
                        // Add this element to XtraProperty
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // Add this element to XtraProperty
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Return if this is an empty element (without a body.)
            if (isEmpty) {
                // An empty element has no body and no end tag, so reading on from here would
                // consume nodes that belong to the parent.
                return;
            }
            // Reads child nodes until this element's end tag; text, comments and whitespace are
            // skipped, and each child element is built by name through ClassFactory and loads
            // itself.
            while (r.Read()) {
                // Guard against EOF or XmlNode that is not an element
                if (r.NodeType == XmlNodeType.EndElement) {
                    // Reaching the end tag means this element is done; the reader is left on that
                    // end tag for the caller.
                    return;
                } else if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The new child is added to the list before it loads, so it stays in the list even
                // if its own loading throws.
                AciBase nChild = ClassFactory.CreateObject(r.Name);
                child.Add(nChild);
                // Load child.
                nChild.LoadFromXml(r, Acihandle);
            }
        }
        // Method to return RN from its MO component parts.
        public override string MakeRn() {
            // The relative name follows the RN format "fabricNodePEpTask-{id}", so an id of "7"
            // gives "fabricNodePEpTask-7"; a null id gives "fabricNodePEpTask-" with nothing after
            // the dash.
            return string.Format("fabricNodePEpTask-{0}", id);
        }
        // Method to help return its parent's DN from its component strings.
        public string MakePDn() {
            // This always returns the literal text "None", whatever the object holds.
            return string.Format("None");
        }
    }
}
