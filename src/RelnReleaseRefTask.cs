using System;
using System.Xml;
using System.Text.RegularExpressions;

using System.ComponentModel;

namespace Calranex.Aci {
    /// <summary>
    /// A managed object RelnReleaseRefTask
    /// </summary>
    public class RelnReleaseRefTask : ManagedObject {

        /// <summary>
        /// Value of the "childAction" attribute, kept as received. It is written back only under
        /// WriteXmlOption.All.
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
        /// Named tryy because try is a C# keyword. It maps to the "try" XML attribute and the Try
        /// property. As a byte it holds 0 to 255, so a larger value in a reply cannot be parsed
        /// into it.
        /// </summary>
        private byte tryy;
        private string ts;
        /// <summary>
        /// Bits 0 to 3 set, which is the value MarkDirty stores into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fU;

        /// <summary>
        /// This is a no-argument constructor used by ClassFactory
        /// to create managed object instance dynamically 
        /// </summary>
        /// <remarks>This API is for framework internal use.
        /// Please use other overloads of constructor to create parent-less instance</remarks>
        public RelnReleaseRefTask(){
        }
        
        /// <summary>
        /// This constructor will add instance into child collection of given parent.
        /// </summary>
        /// <param name="pMo"> Reference of parent ManagedObject</param>
        public RelnReleaseRefTask(ManagedObject pMo) {
            // The parent is recorded on this instance before it is added to the parent's children,
            // so the parent link is already in place when AddManagedObject runs.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Mark this managed object dirty
        /// </summary>
        public override void MarkDirty() {
            // Overwrites the whole mask rather than OR-ing into it, so any other bits in
            // dirtyMask0 are cleared.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// When the fvTask instance representing a task is deleted, the aci fabric controller will not
        /// try to undo all the config at this time if the action was create. When this action is modify the
        /// fabric controller will not undo the modify.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        /// <summary>
        /// Data
        /// <para>The data is arbitrary, write anything you want to help.</para>
        /// </summary>
        public string Data {
            get {
                return this.data;
            }
        }
        /// <summary>
        /// Descr property
        /// </summary>
        public string Descr {
            get {
                return this.descr;
            }
        }
        /// <summary>
        /// EndTs
        /// <para>When this was completed.</para>
        /// </summary>
        public string EndTs {
            get {
                return this.endTs;
            }
        }
        /// <summary>
        /// Fail
        /// <para>Incremented by a hidden variable every time a fatal error (software defect) happens running this Task that causes the task to abort.</para>
        /// </summary>
        public uint Fail {
            get {
                return this.fail;
            }
        }
        /// <summary>
        /// Id
        /// <para>A unique ID for every releaseRefTask.</para>
        /// </summary>
        public string Id {
            get {
                return this.id;
            }
        }
        /// <summary>
        /// This indicates the error if the task failed.withoutendquote
        /// </summary>
        public string InvErrCode {
            get {
                return this.invErrCode;
            }
        }
        /// <summary>
        /// This indicates the error if the task failed .
        /// </summary>
        public string InvErrDescr {
            get {
                return this.invErrDescr;
            }
        }
        /// <summary>
        /// InvRslt
        /// <para>The result of running this Task.</para>
        /// </summary>
        public string InvRslt {
            get {
                return this.invRslt;
            }
        }
        /// <summary>
        /// lcOwn
        /// <para>Tells how this 'MO' was created. recovery logic needs this value.</para>
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        /// <summary>
        /// Local timestamp for modification of task
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        /// <summary>
        /// Dn of the referring object
        /// </summary>
        public string ODn {
            get {
                return this.oDn;
            }
        }
        /// <summary>
        /// operSt
        /// <para>Operational status. Running, or finished.</para>
        /// </summary>
        public string OperSt {
            get {
                return this.operSt;
            }
        }
        /// <summary>
        /// Tells that this MO instance was created a second time. In this case the APIC has 'lost, been split or joined
        /// the other apic instance that created this second MO.
        /// </summary>
        public string OriginMinority {
            get {
                return this.originMinority;
            }
        }
        /// <summary>
        /// RunId
        /// <para>Encodes a unique instance number for every Task instance. The runId can be used in searching logging mechanisms.</para>
        /// </summary>
        public uint RunId {
            get {
                return this.runId;
            }
        }
        /// <summary>
        /// StartTs
        /// <para>When this Task was created or instantiated.</para>
        /// </summary>
        public string StartTs {
            get {
                return this.startTs;
            }
        }
        /// <summary>
        /// The retries number
        /// </summary>
        public byte Try {
            get {
                return this.tryy;
            }
        }
        /// <summary>
        /// Ts
        /// <para>Last time when this MO was updated by the fabric controller.</para>
        /// </summary>
        public string Ts {
            get {
                return this.ts;
            }
        }
        /// <summary>
        /// Adds a child managed object
        /// </summary>
        /// <param name="mo">Child ManagedObject</param>
        public void AddChild(ManagedObject mo) {
            // Throws InvalidCastException if mo is not an AciBase, because the child collection
            // holds AciBase. A null mo is added as it stands.
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Access Privileges
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// Data property meta info
        /// <para>
        /// The data is arbitrary, write anything you want to help.</para>
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta(
            /* name */ "Data",
            /* propName */ "data",
            /* propType */ typeof(string),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.ReadOnly,
            /* min */ 0,
            /* max */ 512,
            /* regex */ null, 
            /* defaultValues */ new String[]{},
            /* validValues */ new String[]{"0-4294967295"} );
        /// <summary>
        /// Descr property meta info
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            /* name */ "Descr",
            /* propName */ "descr",
            /* propType */ typeof(string),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.ReadOnly,
            /* min */ null,
            /* max */ null,
            /* regex */ null, 
            /* defaultValues */ new String[]{},
            /* validValues */ new String[]{"0-4294967295"} );
        /// <summary>
        /// Dn property meta info
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            /* name */ "Dn",
            /* propName */ "dn",
            /* propType */ typeof(string),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.ReadOnly,
            /* min */ 0,
            /* max */ 256,
            /* regex */ null, 
            /* defaultValues */ new String[]{},
            /* validValues */ new String[]{"0-4294967295"} );
        /// <summary>
        /// EndTs property meta info
        /// <para>
        /// When this was completed.</para>
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta(
            /* name */ "EndTs",
            /* propName */ "endTs",
            /* propType */ typeof(string),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.ReadOnly,
            /* min */ null,
            /* max */ null,
            /* regex */ @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
            /* defaultValues */ new String[]{"defaultValue", "never"},
            /* validValues */ new String[]{"0-4294967295"} );
        /// <summary>
        /// Fail property meta info
        /// <para>
        /// Incremented by a hidden variable every time a fatal error (software defect) happens running this Task that causes the task to abort.</para>
        /// </summary>
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta(
            /* name */ "Fail",
            /* propName */ "fail",
            /* propType */ typeof(uint),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.ReadOnly,
            /* min */ null,
            /* max */ null,
            /* regex */ null, 
            /* defaultValues */ new String[]{},
            /* validValues */ new String[]{"0-4294967295"} );
        /// <summary>
        /// Id property meta info
        /// <para>
        /// A unique ID for every releaseRefTask.</para>
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
            /* name */ "Id",
            /* propName */ "id",
            /* propType */ typeof(string),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.Naming,
            /* min */ null,
            /* max */ null,
            /* regex */ null, 
            /* defaultValues */ new String[]{"defaultValue", "none", "releaseOnBehalf"},
            /* validValues */ new String[]{"0-4294967295"} );
        /// <summary>
        /// InvErrCode property meta info
        /// <para>
        /// This indicates the error if the task failed.withoutendquote</para>
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta(
            /* name */ "InvErrCode",
            /* propName */ "invErrCode",
            /* propType */ typeof(string),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.ReadOnly,
            /* min */ null,
            /* max */ null,
            /* regex */ null, 
            /* defaultValues */ new String[]{"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"},
            /* validValues */ new String[]{"0-4294967295"} );
        /// <summary>
        /// InvErrDescr property meta info
        /// <para>
        /// This indicates the error if the task failed .</para>
        /// </summary>
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta(
            /* name */ "InvErrDescr",
            /* propName */ "invErrDescr",
            /* propType */ typeof(string),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.ReadOnly,
            /* min */ null,
            /* max */ null,
            /* regex */ null, 
            /* defaultValues */ new String[]{},
            /* validValues */ new String[]{"0-4294967295"} );
        /// <summary>
        /// InvRslt property meta info
        /// <para>
        /// The result of running this Task.</para>
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta(
            /* name */ "InvRslt",
            /* propName */ "invRslt",
            /* propType */ typeof(string),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.ReadOnly,
            /* min */ null,
            /* max */ null,
            /* regex */ @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", 
            /* defaultValues */ new String[]{},
            /* validValues */ new String[]{"0-4294967295"} );
        /// <summary>
        /// LcOwn property meta info
        /// <para>
        /// Tells how this 'MO' was created. recovery logic needs this value.</para>
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            /* name */ "LcOwn",
            /* propName */ "lcOwn",
            /* propType */ typeof(string),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.ReadOnly,
            /* min */ null,
            /* max */ null,
            /* regex */ null, 
            /* defaultValues */ new String[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
            /* validValues */ new String[]{"0-4294967295"} );
        /// <summary>
        /// ModTs property meta info
        /// <para>
        /// Local timestamp for modification of task</para>
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            /* name */ "ModTs",
            /* propName */ "modTs",
            /* propType */ typeof(string),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.ReadOnly,
            /* min */ null,
            /* max */ null,
            /* regex */ @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
            /* defaultValues */ new String[]{"defaultValue", "never"},
            /* validValues */ new String[]{"0-4294967295"} );
        /// <summary>
        /// ODn property meta info
        /// <para>
        /// Dn of the referring object</para>
        /// </summary>
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta(
            /* name */ "ODn",
            /* propName */ "oDn",
            /* propType */ typeof(string),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.ReadOnly,
            /* min */ 0,
            /* max */ 256,
            /* regex */ null, 
            /* defaultValues */ new String[]{},
            /* validValues */ new String[]{"0-4294967295"} );
        /// <summary>
        /// OperSt property meta info
        /// <para>
        /// Operational status. Running, or finished.</para>
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta(
            /* name */ "OperSt",
            /* propName */ "operSt",
            /* propType */ typeof(string),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.ReadOnly,
            /* min */ null,
            /* max */ null,
            /* regex */ null, 
            /* defaultValues */ new String[]{"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"},
            /* validValues */ new String[]{"0-4294967295"} );
        /// <summary>
        /// OriginMinority property meta info
        /// <para>
        /// Tells that this MO instance was created a second time. In this case the APIC has 'lost, been split or joined
        /// the other apic instance that created this second MO.</para>
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta(
            /* name */ "OriginMinority",
            /* propName */ "originMinority",
            /* propType */ typeof(string),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.ReadOnly,
            /* min */ null,
            /* max */ null,
            /* regex */ null, 
            /* defaultValues */ new String[]{"defaultValue", "false", "no", "true", "yes"},
            /* validValues */ new String[]{"0-4294967295"} );
        /// <summary>
        /// Rn property meta info
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            /* name */ "Rn",
            /* propName */ "rn",
            /* propType */ typeof(string),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.ReadOnly,
            /* min */ 0,
            /* max */ 256,
            /* regex */ null, 
            /* defaultValues */ new String[]{},
            /* validValues */ new String[]{"0-4294967295"} );
        /// <summary>
        /// RunId property meta info
        /// <para>
        /// Encodes a unique instance number for every Task instance. The runId can be used in searching logging mechanisms.</para>
        /// </summary>
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta(
            /* name */ "RunId",
            /* propName */ "runId",
            /* propType */ typeof(uint),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.ReadOnly,
            /* min */ null,
            /* max */ null,
            /* regex */ null, 
            /* defaultValues */ new String[]{},
            /* validValues */ new String[]{"0-4294967295"} );
        /// <summary>
        /// StartTs property meta info
        /// <para>
        /// When this Task was created or instantiated.</para>
        /// </summary>
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta(
            /* name */ "StartTs",
            /* propName */ "startTs",
            /* propType */ typeof(string),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.ReadOnly,
            /* min */ null,
            /* max */ null,
            /* regex */ @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
            /* defaultValues */ new String[]{"defaultValue", "never"},
            /* validValues */ new String[]{"0-4294967295"} );
        /// <summary>
        /// Status property meta info
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            /* name */ "Status",
            /* propName */ "status",
            /* propType */ typeof(string),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.ReadWrite,
            /* min */ null,
            /* max */ null,
            /* regex */ @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
            /* defaultValues */ new String[]{},
            /* validValues */ new String[]{"0-4294967295"} );
        /// <summary>
        /// Try property meta info
        /// <para>
        /// The retries number</para>
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta(
            /* name */ "Try",
            /* propName */ "try",
            /* propType */ typeof(byte),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.ReadOnly,
            /* min */ null,
            /* max */ null,
            /* regex */ null, 
            /* defaultValues */ new String[]{},
            /* validValues */ new String[]{"0-4294967295"} );
        /// <summary>
        /// Ts property meta info
        /// <para>
        /// Last time when this MO was updated by the fabric controller.</para>
        /// </summary>
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta(
            /* name */ "Ts",
            /* propName */ "ts",
            /* propType */ typeof(string),
            /* version */ _VersionMeta.Version102j,
            /* access */ AciPropertyMeta.AccessType.ReadOnly,
            /* min */ null,
            /* max */ null,
            /* regex */ @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
            /* defaultValues */ new String[]{"defaultValue", "never"},
            /* validValues */ new String[]{"0-4294967295"} );

        /// <summary>
        /// Mo Meta Info
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            /* class */ "RelnReleaseRefTask",
            /* xmlName */ "relnReleaseRefTask",
            /* rnFormat */ "relnReleaseRefTask-{id}",
            /* version */ _VersionMeta.Version102j,
            /* writeAccess */ AciMoMeta.AccessType.OutputOnly,
            /* children */ new string[] {},
            /* access privilege */ new String[] {"admin"},
            /* meta props */ new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta,
            InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta,
            OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta,
            TryMeta, TsMeta }
        );
        /// <summary>
        /// This function will recursively go thru all of its child objects
        /// and collect the child-object qualilfied with 'DirtyNess'
        /// </summary>
        /// <param name="w">XmlWriter instance</param>
        /// <param name="option"> Write dirty object or all</param>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
             // Uses the class's XML element name, relnReleaseRefTask, which matches xmlName in
             // Meta. LoadFromXml passes element names to ClassFactory, so a different name here
             // would not read back as this class.
             WriteXml(w, "relnReleaseRefTask", option);
        }
        /// <summary>
        /// This function will recursively go thru all of its child objects
        /// and collect the child-object qualilfied with 'DirtyNess'
        /// </summary>
        /// <param name="w">XmlWriter instance</param>
        /// <param name="localName">Xml node name</param>
        /// <param name="option"> Write dirty object or all</param>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an object that is not dirty writes nothing, not even its element. Its
            // children are then skipped too, because they are only reached through childWriteXml
            // below.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Every attribute below is written only under WriteXmlOption.All. A dirty object
            // written in Dirty mode therefore produces a bare element that holds only its dirty
            // children.
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("data", data);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("descr", descr);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("endTs", endTs);
            }
            if (WriteXmlOption.All == option) {
                // XmlConvert formats with the invariant culture, so the number reads back through
                // XmlConvert.ToUInt32 in LoadFromXml no matter what the current culture is.
                w.WriteAttributeString("fail", XmlConvert.ToString(fail));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("id", id);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("invErrCode", invErrCode);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("invErrDescr", invErrDescr);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("invRslt", invRslt);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("oDn", oDn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("operSt", operSt);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("originMinority", originMinority);
            }
            if (WriteXmlOption.All == option) {
                // When rn was never set but dn is known, the relative name is taken from dn. The
                // pattern strips everything through the last slash, so
                // "uni/tn-a/relnReleaseRefTask-7" becomes "relnReleaseRefTask-7". If both are
                // empty, rn is written as it is.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("runId", XmlConvert.ToString(runId));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("startTs", startTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", status);
            }
            if (WriteXmlOption.All == option) {
                // The XML attribute is "try", not the field name. The value is 0 to 255 in
                // invariant form.
                w.WriteAttributeString("try", XmlConvert.ToString(tryy));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("ts", ts);
            }
            // Children are written inside this element, before it is closed, so they nest under
            // this object in the output.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Loads the object and its children from xml.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // This must be captured before the attribute loop. Once the reader sits on an
            // attribute, IsEmptyElement reports false. A self-closing element has no EndElement,
            // so without this flag the child loop below would read on into sibling nodes.
            bool mntMode = r.IsEmptyElement;
            // The handle is stored before anything is parsed. The same handle is passed to every
            // child created below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // If a value cannot be converted, the catch keeps it in xtraProperty under the
                // attribute name with its first letter upper-cased. For example, fail="abc" or
                // try="300" ends up there, and the typed field keeps its earlier value.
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
                        case "fail":
                            // Accepts 0 to 4294967295. A negative or larger value throws and goes
                            // to the catch.
                            this.fail = XmlConvert.ToUInt32(r.Value);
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
                        case "rn":
                            // The fallback to dn only works if dn appeared before rn in the
                            // element's attributes. If rn comes first, dn is still unset here, so
                            // an empty rn stays empty.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "runId":
                            this.runId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "startTs":
                            this.startTs = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "try":
                            // Only 0 to 255 parses here. Anything outside that range falls through
                            // to xtraProperty.
                            this.tryy = XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            this.ts = r.Value;
                            break;
                        default:
                            // Attributes this class does not model are not dropped. They are kept
                            // with their first letter upper-cased, so "foo" is stored as "Foo".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so the method stops after its
            // attributes.
            if (mntMode) {
                return;
            }
            // Each child's LoadFromXml consumes its own subtree, including its end tag. The first
            // EndElement seen here is therefore this element's own closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and similar nodes between children are skipped.
                if(r.NodeType != XmlNodeType.Element){
                    continue;
                }
                // The child's type is picked from its element name through ClassFactory. The
                // result is cast to AciBase, so an object of any other type throws here.
                AciBase child_1 = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added to the collection before its own content is loaded. If
                // loading it throws, the partly loaded child stays in the collection.
                child.Add(child_1);
                child_1.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Generate rn
        /// </summary>
        public override string MakeRn() {
            // Follows rnFormat "relnReleaseRefTask-{id}". For id "releaseOnBehalf" this gives
            // "relnReleaseRefTask-releaseOnBehalf". A null id gives "relnReleaseRefTask-".
            return string.Format("relnReleaseRefTask-{0}",id);
        }
        /// <summary>
        /// Returns the parent Dn format
        /// </summary>
        public string MakePDn() {
            // Always returns the literal text "None".
            return string.Format("None");
        }
    }
}
