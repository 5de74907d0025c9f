/*
 * Holds one task record in a managed-object tree as twenty-one attribute values, and converts it
 * to and from an XML element. LoadFromXml fills the private fields from the element's attributes,
 * sends unknown or unparsable attributes to xtraProperty, and then loads each nested element as a
 * child object. The class has only getters, so LoadFromXml is the only code here that sets these
 * fields. WriteXml writes the same attributes back, then the children, using the dn, rn, status
 * and child members it shares with the base class. The static metadata at the end lists the
 * properties, their XML names, access types and allowed value patterns.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;

namespace Calranex.Aci {
    public class PconsResolverContTask : ManagedObject {

        // Properties of this mo.
        private const uint FLD_MASK0     = 0x0000f;
        /// <summary>
        /// Set only by LoadFromXml. The string fields stay null until their attribute appears, and
        /// the numeric fields stay zero.
        /// </summary>
        private string childAction;
        private string data;
        private string descr;
        private string endTs;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so values outside 0 to 4294967295 fail to parse and go
        /// to xtraProperty instead.
        /// </summary>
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
        /// The @ prefix is needed because try is a C# keyword. It is parsed with XmlConvert.ToByte,
        /// so only values 0 to 255 reach this field.
        /// </summary>
        private byte @try;
        private string ts;
        /// <summary>
        /// Leaves every field at its default until LoadFromXml runs.
        /// </summary>
        public PconsResolverContTask ()
        {
        }
        /// <summary>
        /// Links both ways: this object records its parent, and the parent lists this object. A
        /// null pMo makes the AddManagedObject call throw NullReferenceException.
        /// </summary>
        public PconsResolverContTask (ManagedObject pMo)
        {
            SetParentManagedObject (pMo);
            pMo.AddManagedObject (this);
        }
        /// <summary>
        /// Sets dirtyMask0 to the constant FLD_MASK0 (0x0000f). WriteXml with WriteXmlOption.Dirty
        /// skips this object unless IsDirty reports it as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// This is the only property accessor that is not public.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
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
            get { return @try; }
        }

        public string Ts {
            get { return ts; }
        }


        /// <summary>
        /// Unlike the parent constructor, this only appends to the child list and sets no parent
        /// link. A mo that is not an AciBase throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
         child.Add((AciBase)mo);
        }

        /// <summary>
        /// The default element name matches the XML name in Meta and the prefix used by MakeRn.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "pconsResolverContTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When only dirty objects are requested and this one is clean, nothing is written, not
            // even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is gated on WriteXmlOption.All. With any other option the element is
            // written with no attributes, and only its children follow. Attributes go out in
            // alphabetical order.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("data", this.data);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("endTs", this.endTs);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert writes numbers in invariant form, which the XmlConvert.ToUInt32 call
                // in LoadFromXml reads back.
                w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString(this.fail));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("id", this.id);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("invErrCode", this.invErrCode);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("invErrDescr", this.invErrDescr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("invRslt", this.invRslt);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("oDn", this.oDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("originMinority", this.originMinority);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty and dn is set, rn is derived from dn by deleting everything up
                // to the last '/' that lies outside square brackets. The balancing group d counts
                // open brackets and must be back at zero before the '/'. For example,
                // "topology/node-[sys/x]" gives "node-[sys/x]", because the later slash is inside
                // brackets. If no such slash exists, dn is returned unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty (rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString(this.runId));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("startTs", this.startTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("try", System.Xml.XmlConvert.ToString(this.@try));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ts", this.ts);
            }
            // Children must follow the attributes, because an XmlWriter accepts no attribute once
            // element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is read here because it reports false once the reader has moved onto
            // an attribute node.
            bool empty = r.IsEmptyElement;
            // The handle is stored even when it is null, and the same value is passed to every
            // child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
               // Each attribute is parsed inside its own try. A failed conversion, such as
               // try="300" overflowing a byte, leaves the field unchanged and stores the raw
               // string in xtraProperty.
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
                // dn, rn and status are base-class members, so they have no field in this class.
                case "dn": 
                   dn = r.Value;
                   break;
                case "endTs": 
                   this.endTs = r.Value;
                   break;
                case "fail": 
                   // A negative or non-numeric value throws here and is handled by the catch
                   // below.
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
                // The rn derivation sees only a dn attribute that came earlier in the element. If
                // dn comes later, dn is still unset here and an empty rn stays empty.
                case "rn": 
                   rn = string.IsNullOrEmpty (r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                   break;
                case "runId": 
                   this.runId = System.Xml.XmlConvert.ToUInt32(r.Value);
                   break;
                case "startTs": 
                   this.startTs = r.Value;
                   break;
                case "status": 
                   status = r.Value;
                   break;
                case "try": 
                   // For example, "255" loads, while "256" throws OverflowException and ends up in
                   // xtraProperty.
                   this.@try = System.Xml.XmlConvert.ToByte(r.Value);
                   break;
                case "ts": 
                   this.ts = r.Value;
                   break;
                // Attribute names this class does not know are kept under the name with its first
                // letter uppercased, so "fooBar" is stored under "FooBar".
                default:
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                    break;
                }
              } catch (Exception) {
                  // The indexer overwrites instead of adding, so this path works even if the key
                  // is already present, including when the Add in the default branch was what
                  // threw.
                  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
              }
            }
            // A self-closing element has no children and no end tag to consume, so reading stops
            // with the reader still on the attributes.
            if (empty) {
            
         return;
            }
            // The first EndElement met here is this element's own end tag. Each nested child
            // consumes its own end tag in its recursive LoadFromXml call. Text, whitespace and
            // comment nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                    // The element name selects the class to create. The child is added to the list
                    // before it loads, so a child that fails part way through stays in the list.
                    AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
            }
        }


        
        
        /// <summary>
        /// The rn follows the "pconsResolverContTask-{id}" template in Meta. For example, id
        /// "CheckBootStrap" gives "pconsResolverContTask-CheckBootStrap", and a null id gives
        /// "pconsResolverContTask-".
        /// </summary>
        public override string MakeRn() {
            return string.Format("pconsResolverContTask-{0}", id);
        }
        /// <summary>
        /// Returns the literal text "None" whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same single privilege as the privilege list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        // Property metadata.
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Each property meta pairs a property name with its XML attribute name and CLR type. Id is
        /// the only Naming property, which matches its use in MakeRn. Status is the only ReadWrite
        /// property, and every other one is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a four-digit year, month, day, 'T', then hours, minutes and seconds,
        /// with optional three-digit milliseconds and an optional "+hh:mm" offset. "never" and
        /// "defaultValue" are listed as allowed values besides this form. ModTs, StartTs and Ts
        /// reuse the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "CheckBootStrap", "CheckBootStrapWorstCaseTask", "defaultValue", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Lists the error codes allowed for invErrCode, ending with "communication-error" and
        /// "none".
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts a comma-separated list of result tokens. Up to 32 tokens may each be followed by
        /// a comma, plus one optional final token, so at most 33 tokens fit, for example
        /// "timeout,failure".
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// operSt is limited to these nine values.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts up to three of created, modified and deleted, separated by commas, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta ties the class name, the XML name, the rn template, OutputOnly access and the admin
        /// privilege to twenty property metas. These follow the same order in which WriteXml writes
        /// attributes and cover each one except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PconsResolverContTask", "pconsResolverContTask", "pconsResolverContTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta }
    );
    }
    
}
