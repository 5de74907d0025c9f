/*
 * Models one firmware task record as a managed object that is read from and written to XML, with
 * almost every property read-only in code. LoadFromXml copies each attribute of the current
 * element into a field. Numeric text that fails to convert, and any unknown name, lands in the
 * xtraProperty extras. It then builds each nested element through ClassFactory and loads it in
 * turn. WriteXml emits the same attribute names in alphabetical order, followed by the children.
 * The static AciPropertyMeta and AciMoMeta tables describe each property's XML name, type, access
 * and allowed values, and propertyIndex numbers those properties in the same order as Meta lists
 * them.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;



namespace Calranex.Aci {
    /// <summary>
    /// Every private field below is assigned only inside LoadFromXml and exposed through a get-only
    /// property. A freshly constructed instance therefore holds null strings and zero numbers until
    /// it has been loaded from XML. The inherited dn, rn and status members are read and written
    /// alongside these fields.
    /// </summary>
    public class FirmwareFirmwareTask : ManagedObject {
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
        /// The @ prefix lets the C# keyword try serve as a field name. Because the type is byte,
        /// any parsed value must fall in 0 to 255.
        /// </summary>
        private byte @try;
        private string ts;

        /// <summary>
        /// This parameterless form leaves the object unattached to any parent. Its dn is whatever a
        /// later LoadFromXml supplies.
        /// </summary>
        public FirmwareFirmwareTask() {
        }

        /// <summary>
        /// SetParentManagedObject runs before the parent registers the child, so the link points
        /// both ways once construction ends. Passing null throws a NullReferenceException at the
        /// AddManagedObject call.
        /// </summary>
        public FirmwareFirmwareTask(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The mask sets only the low four bits of the first dirty word.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xFu;

        /// <summary>
        /// MarkDirty overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing bits into it. Any bits
        /// outside the low four are therefore cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// A single entry, the same privilege that Meta lists in its second array.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{
         "admin",

};


        /// <summary>
        /// ChildAction is read from XML and written back, but it has no AciPropertyMeta entry and
        /// no propertyIndex slot. Its visibility is protected internal rather than public.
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


        /// <summary>
        /// Returns the stored byte. If the XML value was outside 0 to 255, this still holds its
        /// earlier value, because the failed conversion is caught in LoadFromXml.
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

        /// <summary>
        /// Appends straight to the inherited child collection without calling
        /// SetParentManagedObject. This differs from the parent-taking constructor, which links
        /// both ways.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the element name firmwareFirmwareTask, which matches the XML class name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w,WriteXmlOption option= WriteXmlOption.All) {
            WriteXml(w,"firmwareFirmwareTask",option);
        }

        /// <summary>
        /// With WriteXmlOption.Dirty, an object that IsDirty reports as clean writes nothing at
        /// all, not even an empty element. Every attribute below is guarded by option == All. Under
        /// any other option, a written element therefore has no attributes, only its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName,WriteXmlOption option= WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("data", this.data);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", this.descr);
            }
            if(option == WriteXmlOption.All) {
                // dn and the rn, status values further down come from the base class, not from
                // fields declared here.
                w.WriteAttributeString("dn", this.dn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("endTs", this.endTs);
            }
            if(option == WriteXmlOption.All) {
                // XmlConvert writes the number without culture-specific formatting. This matches
                // the XmlConvert.ToUInt32 call that reads it back in LoadFromXml.
                w.WriteAttributeString("fail", XmlConvert.ToString(this.fail));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("id", this.id);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("invErrCode", this.invErrCode);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("invErrDescr", this.invErrDescr);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("invRslt", this.invRslt);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("oDn", this.oDn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("originMinority", this.originMinority);
            }
            if(option == WriteXmlOption.All) {
                // When rn is null or empty but dn is set, rn is derived from dn. The
                // balancing-group pattern matches from the start, up to a slash where every '['
                // before it has been closed by a ']'. The greedy star picks the last such slash,
                // and removing that prefix leaves the final segment. For "uni/tn-a/ap-[x/y]", the
                // slash inside the brackets is skipped, so rn is "ap-[x/y]". If no balanced slash
                // exists, Replace leaves dn unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("startTs", this.startTs);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("try", XmlConvert.ToString(this.@try));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("ts", this.ts);
            }
            // Children are written with the same option before the element is closed, so they nest
            // inside it.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this object's start element. The method returns either
        /// on that element's last attribute, if the element is empty, or on its end element.
        /// </summary>
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null) {
            // IsEmptyElement has to be read now. Once MoveToNextAttribute moves onto an attribute
            // node, the reader reports false for it, and an empty element would then be treated as
            // having content.
            var empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are processed in document order, and a repeated name simply overwrites
            // the field with the later value.
            while( r.MoveToNextAttribute() ) {
                try { 
                  // Any exception inside this switch is caught per attribute, so one bad value
                  // never stops the rest from loading. The failed conversions of fail, runId or
                  // try are one such case.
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
                    // A value that is not an unsigned 32-bit integer, or exceeds 4294967295,
                    // throws in XmlConvert.ToUInt32. The catch then stores the raw text in
                    // xtraProperty, and fail keeps its previous value.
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
                    // The derivation reads this.dn as it stands at this point. If an empty rn
                    // attribute comes before dn in the element, dn is still unset, so rn stays
                    // empty. Otherwise it uses the same last-balanced-slash rule as WriteXml.
                    case "rn":
                      rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value;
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
                    // For example, "300" overflows a byte and "-1" is not a valid byte. Both
                    // throw, so the text goes to xtraProperty under the capitalised name and @try
                    // is left untouched.
                    case "try":
                      @try = XmlConvert.ToByte(r.Value);
                      break;
                    case "ts":
                      ts = r.Value;
                      break;
                    // Unrecognised attributes are kept rather than dropped, keyed by the name
                    // after Utils.FirstCharUpper. If Add throws, for instance on a name already
                    // present, the catch block falls back to the indexer and overwrites the entry.
                    default:
                       xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                       break;
                  }} catch {
                // The indexer assignment is the fallback for both failed conversions and failed
                // Adds.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }

            }
            // An empty element has no child nodes or end tag to read, so reading on would consume
            // the parent's following content.
            if (empty) {
                return;
            }

            // The first end element met ends this object. That works only because each child's
            // LoadFromXml consumes its own subtree through its own end element, as this method
            // does for itself.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child is added to the list before it loads. Even if its load throws midway,
                // it remains in the collection in a partly filled state.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
            } 
        }

        /// <summary>
        /// Each AciPropertyMeta pairs the C# property name with its XML attribute name, its CLR
        /// type and an access type. It also carries two optional numbers, an optional validation
        /// pattern, a list of named values and a range list. Data is the only entry whose numbers
        /// are 0 and 512.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,
                                                    new string[]{}, new string[]{"0-4294967295"}
                                                    );                                      

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                    new string[]{}, new string[]{"0-4294967295"}
                                                    );                                      

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                                                    new string[]{}, new string[]{"0-4294967295"}
                                                    );                                      

        /// <summary>
        /// The timestamp pattern describes a four-digit year, two-digit month and day, a literal T
        /// and hour:minute:second. Optional three-digit fractional seconds and an optional offset
        /// written with a plus sign may follow. The named values defaultValue and never are listed
        /// as well.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                    new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"}
                                                    );                                      

        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                    new string[]{}, new string[]{"0-4294967295"}
                                                    );                                      

        /// <summary>
        /// Id is the only property marked Naming, and it is the value MakeRn places into the
        /// relative name.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,
                                                    new string[]{"LoadCatalog", "autoloadCatalog", "defaultValue", "none"}, new string[]{"0-4294967295"}
                                                    );                                      

        /// <summary>
        /// The named error codes are plain strings. LoadFromXml and WriteXml pass any text through
        /// without checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                    new string[]{"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[]{"0-4294967295"}
                                                    );                                      

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                    new string[]{}, new string[]{"0-4294967295"}
                                                    );                                      

        /// <summary>
        /// The pattern accepts up to thirty-two result tokens each followed by a comma, then one
        /// optional final token. A comma-separated list may therefore hold up to thirty-three of
        /// the listed results.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",
                                                    new string[]{}, new string[]{"0-4294967295"}
                                                    );                                      

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                    new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"}
                                                    );                                      

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                    new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"}
                                                    );                                      

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                                                    new string[]{}, new string[]{"0-4294967295"}
                                                    );                                      

        /// <summary>
        /// OperSt carries the task's operational state as one of these strings. As with every other
        /// string field, no check is made when loading.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                    new string[]{"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[]{"0-4294967295"}
                                                    );                                      

        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                    new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"}
                                                    );                                      

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                                                    new string[]{}, new string[]{"0-4294967295"}
                                                    );                                      

        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                    new string[]{}, new string[]{"0-4294967295"}
                                                    );                                      

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                    new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"}
                                                    );                                      

        /// <summary>
        /// Status is the only property marked ReadWrite. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                    new string[]{}, new string[]{"0-4294967295"}
                                                    );                                      

        /// <summary>
        /// The range string here is the same 0-4294967295 used by every entry, even though the
        /// field itself is a byte.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                    new string[]{}, new string[]{"0-4294967295"}
                                                    );                                      

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                    new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"}
                                                    );                                      



        /// <summary>
        /// Builds the relative name from the template in Meta. For id "autoloadCatalog" the result
        /// is "firmwareFirmwareTask-autoloadCatalog". A null id gives just the prefix and trailing
        /// dash, because string.Format renders a null argument as an empty string.
        /// </summary>
        public override string MakeRn() {
            return string.Format("firmwareFirmwareTask-{0}",this.id);
        }

        /// <summary>
        /// The format string has no placeholders, so this always returns the literal text None.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Maps the twenty property names to 1 through 20 in alphabetical order, which is the same
        /// order as the AciPropertyMeta array in Meta. ChildAction has no entry. The dictionary
        /// uses the default case-sensitive comparer, so a lookup must use the exact capitalisation.
        /// </summary>
        static Dictionary<string,int> propertyIndex = new Dictionary<string,int> {
                    {"Data",1},
                    {"Descr",2},
                    {"Dn",3},
                    {"EndTs",4},
                    {"Fail",5},
                    {"Id",6},
                    {"InvErrCode",7},
                    {"InvErrDescr",8},
                    {"InvRslt",9},
                    {"LcOwn",10},
                    {"ModTs",11},
                    {"ODn",12},
                    {"OperSt",13},
                    {"OriginMinority",14},
                    {"Rn",15},
                    {"RunId",16},
                    {"StartTs",17},
                    {"Status",18},
                    {"Try",19},
                    {"Ts",20},
                    };
        /// <summary>
        /// Meta pairs the C# class name with the XML element name and the relative-name template
        /// that MakeRn follows. It marks the class OutputOnly and gives one privilege, admin. It
        /// then lists the property metadata in the same order as propertyIndex. The first string
        /// array is empty.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareFirmwareTask","firmwareFirmwareTask","firmwareFirmwareTask-{id}",
                                                               _VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,
                                                               new string[]{
                                                                            },
                                                               new string[]{
                                                                             "admin",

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

                                                                             TsMeta,

                                                                            });
    }
}
