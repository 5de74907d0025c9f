/*
 * Models one read-only task record as a managed object that is filled from XML and written back to
 * XML. LoadFromXml copies each known attribute into a private field, converts the numeric ones to
 * uint or byte, and keeps unknown or unparsable attributes in xtraProperty. It then builds a child
 * object for each nested element through ClassFactory. WriteXml emits the same attribute names in
 * a fixed order and hands nested elements to childWriteXml, so a loaded object can be written back
 * out. The static AciPropertyMeta entries and Meta describe each attribute's type, access kind,
 * pattern and listed values, and MakeRn derives the relative name from id.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace Calranex.Aci {

    /// <summary>
    /// Fields in this class are assigned only in LoadFromXml, and every public property is
    /// getter-only, so callers cannot change a loaded value through this class.
    /// </summary>
    public class CompPolContTask : ManagedObject {
        
        // Declare member fields
        private string    childAction;
        private string    data;
        private string    descr;
        private string    endTs;
        /// <summary>
        /// Stored as uint because LoadFromXml parses the fail attribute with XmlConvert.ToUInt32; a
        /// negative or non-numeric value leaves this field unchanged and is kept in xtraProperty
        /// instead.
        /// </summary>
        private uint      fail;
        private string    id;
        private string    invErrCode;
        private string    invErrDescr;
        private string    invRslt;
        private string    lcOwn;
        private string    modTs;
        private string    oDn;
        private string    operSt;
        private string    originMinority;
        private uint      runId;
        private string    startTs;
        /// <summary>
        /// The @ prefix is required because try is a C# keyword; with a byte field, a try attribute
        /// above 255 fails XmlConvert.ToByte and ends up in xtraProperty.
        /// </summary>
        private byte      @try;
        private string    ts;
        // Declare miscellaneous variables
        private const uint FLD_MASK0 = (uint)15u;
        
        /// <summary>
        /// Data, Dn, ODn and Rn are the only entries that pass numbers in the two numeric slots
        /// that every other entry leaves null. Data passes 0 with 512, and the other three pass 0
        /// with 256.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta(
            "Data",
            "data",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            (uint)0u,
            (uint)512u,
            (string)null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            "Descr",
            "descr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            (uint?)null,
            (uint?)null,
            (string)null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        
        /// <summary>
        /// Dn has no field declared in this class; WriteXml and LoadFromXml use the inherited dn
        /// member, which the rn derivation also reads.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            (uint)0u,
            (uint)256u,
            (string)null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        
        /// <summary>
        /// The pattern describes a four-digit year, month 01-12, day 00-31, a T, 24-hour hh:mm:ss,
        /// an optional three-digit fraction and an optional offset that allows only a plus sign.
        /// The entry also lists defaultValue and never. ModTs, StartTs and Ts repeat the same
        /// pattern and values.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta(
            "EndTs",
            "endTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            (uint?)null,
            (uint?)null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"},
            new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta(
            "Fail",
            "fail",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            (uint?)null,
            (uint?)null,
            (string)null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        
        /// <summary>
        /// Id is the only entry with AccessType.Naming; it fills the {id} slot of the name template
        /// in Meta and in MakeRn, and its listed values are UpdateCtrlrPol, defaultValue and none.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
            "Id",
            "id",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            (uint?)null,
            (uint?)null,
            (string)null,
            new string[] {"UpdateCtrlrPol", "defaultValue", "none"},
            new string[] {"0-4294967295"}
        );
        
        /// <summary>
        /// InvErrCode lists a closed set of code strings ending with communication-error and none,
        /// but the field is a plain string and LoadFromXml stores whatever the attribute holds
        /// without checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta(
            "InvErrCode",
            "invErrCode",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            (uint?)null,
            (uint?)null,
            (string)null,
            new string[] {"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"},
            new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta(
            "InvErrDescr",
            "invErrDescr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            (uint?)null,
            (uint?)null,
            (string)null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        
        /// <summary>
        /// The pattern allows up to 32 comma-terminated codes followed by at most one more code, so
        /// failure,timeout matches. Both parts are optional, so the empty string matches as well.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta(
            "InvRslt",
            "invRslt",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            (uint?)null,
            (uint?)null,
            @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );
        
        /// <summary>
        /// LcOwn, like OriginMinority below, is a string whose allowed values appear only in this
        /// list; nothing in this class compares the loaded value against it.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            (uint?)null,
            (uint?)null,
            (string)null,
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
            new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            (uint?)null,
            (uint?)null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"},
            new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta(
            "ODn",
            "oDn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            (uint)0u,
            (uint)256u,
            (string)null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        
        /// <summary>
        /// The nine listed states run from scheduled and processing through completed, failed and
        /// cancelled. They are not enforced when operSt is read from XML.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta(
            "OperSt",
            "operSt",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            (uint?)null,
            (uint?)null,
            (string)null,
            new string[] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"},
            new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta(
            "OriginMinority",
            "originMinority",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            (uint?)null,
            (uint?)null,
            (string)null,
            new string[] {"defaultValue", "false", "no", "true", "yes"},
            new string[] {"0-4294967295"}
        );
        
        /// <summary>
        /// Rn, like Dn, uses an inherited field; when rn is empty and dn is set, both LoadFromXml
        /// and WriteXml recompute it from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            (uint)0u,
            (uint)256u,
            (string)null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta(
            "RunId",
            "runId",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            (uint?)null,
            (uint?)null,
            (string)null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta(
            "StartTs",
            "startTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            (uint?)null,
            (uint?)null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"},
            new string[] {"0-4294967295"}
        );
        
        /// <summary>
        /// Status is the only ReadWrite entry; its pattern allows up to three of created, modified
        /// and deleted joined by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            (uint?)null,
            (uint?)null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta(
            "Try",
            "try",
            typeof(byte),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            (uint?)null,
            (uint?)null,
            (string)null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta(
            "Ts",
            "ts",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            (uint?)null,
            (uint?)null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"},
            new string[] {"0-4294967295"}
        );
        
        // Set the Access Privilege
        public static string[] AccessPrivilege = { "admin" };
        
        /// <summary>
        /// Meta ties the class to the compPolContTask element name and to the compPolContTask-{id}
        /// template that MakeRn follows. It marks the class OutputOnly and lists admin as its
        /// privilege. It collects all twenty property entries in alphabetical order; WriteXml emits
        /// these twenty plus childAction, which has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "CompPolContTask",
            "compPolContTask",
            "compPolContTask-{id}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {},
            new string[] {"admin"},
            new AciPropertyMeta[] {DataMeta,DescrMeta,DnMeta,EndTsMeta,FailMeta,IdMeta,InvErrCodeMeta,InvErrDescrMeta,InvRsltMeta,LcOwnMeta,ModTsMeta,ODnMeta,OperStMeta,OriginMinorityMeta,RnMeta,RunIdMeta,StartTsMeta,StatusMeta,TryMeta,TsMeta}
        );
        
        // Constructor
        public CompPolContTask() {}
        
        // Constructor with Parent Reference
        public CompPolContTask(ManagedObject pMo) {
            // The parent is set first and the object is then appended to the parent's child list;
            // pMo is dereferenced by AddManagedObject, so a null parent throws by that call at the
            // latest.
            SetParentManagedObject(pMo);
            // Add this Managed Object to list of child Managed Objects of parent
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Mark a Mo dirty state.
        /// </summary>
        public override void MarkDirty() {
            // Assigns FLD_MASK0 outright instead of combining it with the current value, so
            // afterwards dirtyMask0 holds exactly the FLD_MASK0 bits and no others.
            dirtyMask0 = FLD_MASK0;
        }
        
        
        // Property accessors
        protected internal string ChildAction {
            // Protected internal rather than public, so only this assembly and derived types can
            // read the childAction value loaded from XML.
            get { return this.childAction; }
        }
        
        public string Data {
            get { return this.data; }
        }
        
        public string Descr {
            get { return this.descr; }
        }
        
        public string EndTs {
            get { return this.endTs; }
        }
        
        public uint Fail {
            get { return this.fail; }
        }
        
        public string Id {
            get { return this.id; }
        }
        
        public string InvErrCode {
            get { return this.invErrCode; }
        }
        
        public string InvErrDescr {
            get { return this.invErrDescr; }
        }
        
        public string InvRslt {
            get { return this.invRslt; }
        }
        
        public string LcOwn {
            get { return this.lcOwn; }
        }
        
        public string ModTs {
            get { return this.modTs; }
        }
        
        public string ODn {
            get { return this.oDn; }
        }
        
        public string OperSt {
            get { return this.operSt; }
        }
        
        public string OriginMinority {
            get { return this.originMinority; }
        }
        
        public uint RunId {
            get { return this.runId; }
        }
        
        public string StartTs {
            get { return this.startTs; }
        }
        
        /// <summary>
        /// Only the field needs the @ prefix; the property name Try differs in case from the
        /// keyword.
        /// </summary>
        public byte Try {
            get { return this.@try; }
        }
        
        public string Ts {
            get { return this.ts; }
        }
        
        // Add a child
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException when mo is not an AciBase. Unlike the parent
            // constructor, nothing here sets mo's parent.
            child.Add((AciBase)mo);
        }
        
        /**
        *   Writes the object as an XML element.
        */
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Delegates with the fixed element name compPolContTask, the same name Meta registers
            // for this class.
            WriteXml(w, "compPolContTask", option);
        }
        
        /**
        *   Writes the object as an XML element.
        */
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With WriteXmlOption.Dirty, a clean object writes nothing at all, not even an empty
            // element, and its children are skipped along with it.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // Every attribute below is guarded by option == All. Any other option, including Dirty
            // on a dirty object, therefore produces a bare element holding only what childWriteXml
            // writes.
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if(option == WriteXmlOption.All) w.WriteAttributeString("data", this.data);
            if(option == WriteXmlOption.All) w.WriteAttributeString("descr", this.descr);
            if(option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("endTs", this.endTs);
            // Numeric fields go through XmlConvert so they are written in invariant form, the same
            // form that XmlConvert.ToUInt32 and ToByte read back in LoadFromXml.
            if(option == WriteXmlOption.All) w.WriteAttributeString("fail", XmlConvert.ToString(this.fail));
            if(option == WriteXmlOption.All) w.WriteAttributeString("id", this.id);
            if(option == WriteXmlOption.All) w.WriteAttributeString("invErrCode", this.invErrCode);
            if(option == WriteXmlOption.All) w.WriteAttributeString("invErrDescr", this.invErrDescr);
            if(option == WriteXmlOption.All) w.WriteAttributeString("invRslt", this.invRslt);
            if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if(option == WriteXmlOption.All) w.WriteAttributeString("oDn", this.oDn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("operSt", this.operSt);
            if(option == WriteXmlOption.All) w.WriteAttributeString("originMinority", this.originMinority);
            // When rn is empty but dn is set, rn is derived by deleting everything up to and
            // including the last slash outside square brackets. The balancing group d counts open
            // brackets, and the (?(d)(?!)) test rejects a slash inside them. For
            // uni/a/compPolContTask-UpdateCtrlrPol the result is compPolContTask-UpdateCtrlrPol;
            // for uni/x[a/b] it is x[a/b].
            if(option == WriteXmlOption.All) w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
            if(option == WriteXmlOption.All) w.WriteAttributeString("startTs", this.startTs);
            if(option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if(option == WriteXmlOption.All) w.WriteAttributeString("try", XmlConvert.ToString(this.@try));
            if(option == WriteXmlOption.All) w.WriteAttributeString("ts", this.ts);
            // Children are written after all attributes because XmlWriter requires attributes to
            // come before any child content within an element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /**
        *   Loads an MO from an XML object.
        */
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement is read before moving onto attributes because the reader reports
            // false once it sits on an attribute node. Reading it later would make a self-closing
            // element look as if it had content.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any parsing, and the same handle is passed on to every
            // child's LoadFromXml below.
            SetHandle(Acihandle);
            // Read each of the attributes in the XML element
            while(r.MoveToNextAttribute()) {
                // Each attribute is parsed inside its own try, so one bad value does not stop the
                // remaining attributes from loading.
                try {
                // Names are matched case-sensitively as written in the XML; an attribute whose
                // name differs only in case falls through to the default branch.
                switch(r.Name) {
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
                        // XmlConvert.ToUInt32 throws on text that is not an unsigned 32-bit
                        // number, for example -1 or 4294967296. The catch then keeps the raw text
                        // in xtraProperty, and fail keeps its previous value.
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
                        // Same derivation as in WriteXml, but it relies on dn having been read
                        // already. Attributes arrive in document order, so if an empty rn comes
                        // before dn, dn may still be empty and rn stays empty.
                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "runId":
                        this.runId = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "startTs":
                        this.startTs = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "try":
                        // A try value such as 300 overflows the byte, so the catch sends it to
                        // xtraProperty and @try keeps its previous value.
                        this.@try = XmlConvert.ToByte(r.Value);
                        break;
                    case "ts":
                        this.ts = r.Value;
                        break;
                    default:
                        // Unrecognised attributes are kept, not dropped, under the name passed
                        // through Utils.FirstCharUpper.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                } catch {
                    // The catch stores the raw text with an indexer assignment rather than Add. It
                    // is reached both for conversion failures above and for an Add in the default
                    // branch that throws.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so returning here keeps the
            // loop below from consuming the nodes that follow this element.
            if(empty) return;
            // Loop through the XML document
            while(r.Read()) {
                // Evaluate closing tag
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                // Ignore if not an opening tag
                if(r.NodeType != XmlNodeType.Element)
                    continue;
                // Create Managed Object from data and add it as a child
                // to the current Managed Object
                AciBase childObj = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads itself, so it stays in the list
                // even if its own LoadFromXml throws partway.
                child.Add(childObj);
                // Each child consumes its own subtree, including its end tag, so the first
                // EndElement this loop sees is the closing tag of this element.
                childObj.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Build relative distinguished name from its naming properties
        /// </summary>
        public override string MakeRn() {
            // With id UpdateCtrlrPol this yields compPolContTask-UpdateCtrlrPol; a null id formats
            // as empty, giving compPolContTask-.
            return String.Format(@"compPolContTask-{0}", this.id);
        }

        /// <summary>
        /// Return parent's distinguished name.
        /// </summary>
        public string MakePDn() {
            // Returns the fixed text None for every instance. The format string has no
            // placeholders, so String.Format returns it unchanged, and no parent name is derived
            // from any field.
            return String.Format(@"None");
        }
    }
}
