/*
 * Keeps one vzTabooTask object on the client as a read-only record: strings for description, error
 * details, operational state and timestamps, plus three numbers (fail, runId and the byte try),
 * each readable through a get-only property. LoadFromXml fills the fields from the attributes of
 * the element the reader is on. It converts the numbers with XmlConvert and stores any value that
 * fails to convert among the extra properties as raw text, then builds one child per nested
 * element. WriteXml writes the same set back as attributes, followed by the children. MakeRn names
 * the object from id.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;


namespace Calranex.Aci
{
    public class VzTabooTask : ManagedObject
    {
        /// <summary>
        /// In this class these fields are set only by LoadFromXml; the properties below only return
        /// them.
        /// </summary>
        private string childAction;
        private string data;
        private string descr;
        private string endTs;
        /// <summary>
        /// Numeric fields start at 0, so a task that was never loaded still writes fail, runId and
        /// try as "0".
        /// </summary>
        private UInt32 fail;
        private string id;
        private string invErrCode;
        private string invErrDescr;
        private string invRslt;
        private string lcOwn;
        private string modTs;
        private string oDn;
        private string operSt;
        private string originMinority;
        private UInt32 runId;
        private string startTs;
        /// <summary>
        /// The @ prefix lets the C# keyword serve as a field name. As a byte it holds only 0 to
        /// 255, so larger input values never land here.
        /// </summary>
        private byte @try;
        private string ts;
        /// <summary>
        /// MarkDirty copies this into dirtyMask0; 0xf sets the low four bits.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;
        private static Dictionary<string, int> propertyIndex;
        
        public VzTabooTask() : base()
        {
        }

        /// <summary>
        /// Sets the parent link before joining pMo's list, so pMo must not be null. No constructor
        /// takes id, so a constructed task has no naming value until LoadFromXml reads one.
        /// </summary>
        public VzTabooTask(ManagedObject pMo) 
            : base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets the whole FLD_MASK0 at once and replaces any earlier mask; after this, WriteXml
        /// with the Dirty option no longer skips the object on the IsDirty() check.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Visible only to derived classes and this assembly. Its value still goes out in WriteXml
        /// under the All option.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public string Data
        {
            get
            {
                return data;
            }
        }
        public string Descr
        {
            get
            {
                return descr;
            }
        }
        public string EndTs
        {
            get
            {
                return endTs;
            }
        }
        /// <summary>
        /// Loaded with XmlConvert.ToUInt32; if the attribute does not convert, the field keeps
        /// whatever value it had before.
        /// </summary>
        public UInt32 Fail
        {
            get
            {
                return fail;
            }
        }
        public string Id
        {
            get
            {
                return id;
            }
        }
        public string InvErrCode
        {
            get
            {
                return invErrCode;
            }
        }
        public string InvErrDescr
        {
            get
            {
                return invErrDescr;
            }
        }
        public string InvRslt
        {
            get
            {
                return invRslt;
            }
        }
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        public string ODn
        {
            get
            {
                return oDn;
            }
        }
        public string OperSt
        {
            get
            {
                return operSt;
            }
        }
        public string OriginMinority
        {
            get
            {
                return originMinority;
            }
        }
        /// <summary>
        /// Loaded the same way as Fail, so unconvertible text leaves it unchanged and goes to
        /// xtraProperty under "RunId".
        /// </summary>
        public UInt32 RunId
        {
            get
            {
                return runId;
            }
        }
        public string StartTs
        {
            get
            {
                return startTs;
            }
        }
        /// <summary>
        /// Returns the byte field; a value outside 0 to 255 in the input is kept as text under
        /// "Try" rather than stored here.
        /// </summary>
        public byte Try
        {
            get
            {
                return @try;
            }
        }
        public string Ts
        {
            get
            {
                return ts;
            }
        }
        /// <summary>
        /// Appends to the same child list that LoadFromXml fills; because of the cast, mo must also
        /// be an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "vzTabooTask" as the element name, the same XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
          WriteXml(w, "vzTabooTask", option);
        }

        /// <summary>
        /// With option Dirty, a clean task writes nothing. With any option other than All, the
        /// element has no attributes of its own and holds only its children. Under All, all
        /// twenty-one attributes are written in the fixed order below.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) { return; }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("childAction", this.childAction); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("data", this.data); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("descr", this.descr); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("dn", this.dn); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("endTs", this.endTs); }
            // XmlConvert.ToString writes the number without culture formatting, so 1234 becomes
            // "1234" with no group separator, the same form XmlConvert.ToUInt32 reads back in
            // LoadFromXml.
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("fail", XmlConvert.ToString(this.fail)); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("id", this.id); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("invErrCode", this.invErrCode); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("invErrDescr", this.invErrDescr); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("invRslt", this.invRslt); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("lcOwn", this.lcOwn); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("modTs", this.modTs); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("oDn", this.oDn); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("operSt", this.operSt); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("originMinority", this.originMinority); }
            // If rn is unset and dn is known, rn becomes the last dn segment outside square
            // brackets. The regex counts brackets with the balancing group d and removes
            // everything up to the last '/' where none are open. For dn
            // "p/vzTabooTask-CreateAnyTaboo" it removes "p/" and leaves
            // "vzTabooTask-CreateAnyTaboo", the same text MakeRn builds.
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") :this.rn); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("runId", XmlConvert.ToString(this.runId)); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("startTs", this.startTs); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("status", this.status); }
            // Uses the byte overload, so the written value is always between 0 and 255.
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("try", XmlConvert.ToString(this.@try)); }
            if (option == WriteXmlOption.All) {  w.WriteAttributeString("ts", this.ts); }
            // Children follow the attributes and come before the end tag, so they nest inside this
            // element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the element the reader is on. First each attribute goes into its field, with the
        /// three numeric ones converted. Then, unless the element is empty, each nested element
        /// becomes a new child object, and reading stops at this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node.
            bool isempty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try{
                    switch(r.Name) {
                        case   "childAction":
                            this.childAction = r.Value;
                            break;
                        case   "data":
                            this.data = r.Value;
                            break;
                        case   "descr":
                            this.descr = r.Value;
                            break;
                        case   "dn":
                            this.dn = r.Value;
                            break;
                        case   "endTs":
                            this.endTs = r.Value;
                            break;
                        case   "fail":
                            // XmlConvert.ToUInt32 throws on text that is not a whole number in
                            // range, such as "-1" or "4294967296". The catch below then keeps the
                            // raw text under "Fail", and fail itself stays unchanged.
                            this.fail = XmlConvert.ToUInt32(r.Value);
                            break;
                        case   "id":
                            this.id = r.Value;
                            break;
                        case   "invErrCode":
                            this.invErrCode = r.Value;
                            break;
                        case   "invErrDescr":
                            this.invErrDescr = r.Value;
                            break;
                        case   "invRslt":
                            this.invRslt = r.Value;
                            break;
                        case   "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case   "modTs":
                            this.modTs = r.Value;
                            break;
                        case   "oDn":
                            this.oDn = r.Value;
                            break;
                        case   "operSt":
                            this.operSt = r.Value;
                            break;
                        case   "originMinority":
                            this.originMinority = r.Value;
                            break;
                        case   "rn":
                            // rn is derived from dn only if the dn attribute came earlier in the
                            // element; an empty rn read before dn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") :r.Value;
                            break;
                        case   "runId":
                            // A bad runId takes the same path as a bad fail: the exception sends
                            // the text to xtraProperty under "RunId".
                            this.runId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case   "startTs":
                            this.startTs = r.Value;
                            break;
                        case   "status":
                            this.status = r.Value;
                            break;
                        case   "try":
                            // A value above 255, such as "300", overflows the byte conversion. The
                            // text "300" is then kept under "Try" in xtraProperty, and @try keeps
                            // its earlier value.
                            this.@try = XmlConvert.ToByte(r.Value);
                            break;
                        case   "ts":
                            this.ts = r.Value;
                            break;
                        default:
                            // Attributes with no field here are kept in xtraProperty, keyed by the
                            // name after Utils.FirstCharUpper.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Covers both failed numeric conversions and a failed Add. The value is set
                    // through the indexer instead, so one bad attribute does not stop the rest
                    // from loading.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag to read, so the method returns with
            // the reader still on the last attribute.
            if (isempty)
            {
                return;
            }
            while (r.Read())
            {
                // Relies on each child's LoadFromXml consuming its own subtree, so the first end
                // tag seen here closes this task's element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child joins the list before it loads, so children keep the order they have
                // in the document.
                AciBase childMObject = ClassFactory.CreateObject(r.Name);
                this.child.Add((AciBase)childMObject);
                childMObject.LoadFromXml(r, Acihandle);
            }
        }



        /// <summary>
        /// Builds the rn from id; for example, id "CreateAnyTaboo" gives
        /// "vzTabooTask-CreateAnyTaboo". A null id formats as an empty string, giving
        /// "vzTabooTask-".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("vzTabooTask-{0}", this.id);
        }

        /// <summary>
        /// Always returns the literal text "None".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same privilege list that is passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// Each entry pairs a property name with its XML attribute name and .NET type. Only Status
        /// has ReadWrite access, Id is the Naming property, and the rest are ReadOnly. The
        /// timestamp patterns accept year-month-day, then 'T', then hours:minutes:seconds, with an
        /// optional three-digit fraction and an optional +hh:mm offset. InvRslt accepts up to
        /// thirty-three of its listed values joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property Descr.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property Dn.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property EndTs.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{@"defaultValue", @"never"}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property Fail.
        /// </summary>
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property Id.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{@"CreateAnyTaboo", @"defaultValue", @"none"}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property InvErrCode.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"ERR-FILTER-illegal-format", @"ERR-FSM-no-such-state", @"ERR-HTTP-set-error", @"ERR-HTTPS-set-error", @"ERR-MO-CONFIG-child-object-cant-be-configured", @"ERR-MO-META-no-such-object-class", @"ERR-MO-PROPERTY-no-such-property", @"ERR-MO-PROPERTY-value-out-of-range", @"ERR-MO-access-denied", @"ERR-MO-deletion-rule-violation", @"ERR-MO-duplicate-object", @"ERR-MO-illegal-containment", @"ERR-MO-illegal-creation", @"ERR-MO-illegal-iterator-state", @"ERR-MO-illegal-object-lifecycle-transition", @"ERR-MO-naming-rule-violation", @"ERR-MO-object-not-found", @"ERR-MO-resource-allocation", @"ERR-aaa-config-modify-error", @"ERR-acct-realm-set-error", @"ERR-add-ctrlr", @"ERR-admin-passwd-set", @"ERR-api", @"ERR-auth-issue", @"ERR-auth-realm-set-error", @"ERR-authentication", @"ERR-authorization-required", @"ERR-connect", @"ERR-create-domain", @"ERR-create-keyring", @"ERR-create-role", @"ERR-create-user", @"ERR-delete-domain", @"ERR-delete-role", @"ERR-delete-user", @"ERR-domain-set-error", @"ERR-http-initializing", @"ERR-incompat-ctrlr-version", @"ERR-internal-error", @"ERR-invalid-args", @"ERR-ldap-delete-error", @"ERR-ldap-get-error", @"ERR-ldap-group-modify-error", @"ERR-ldap-group-set-error", @"ERR-ldap-set-error", @"ERR-missing-method", @"ERR-modify-ctrlr-access", @"ERR-modify-ctrlr-dvs-version", @"ERR-modify-ctrlr-rootcont", @"ERR-modify-ctrlr-scope", @"ERR-modify-ctrlr-trig-inventory", @"ERR-modify-domain", @"ERR-modify-domain-enfpref", @"ERR-modify-role", @"ERR-modify-user", @"ERR-modify-user-domain", @"ERR-modify-user-role", @"ERR-no-buf", @"ERR-passwd-set-failure", @"ERR-provider-group-modify-error", @"ERR-provider-group-set-error", @"ERR-radius-global-set-error", @"ERR-radius-group-set-error", @"ERR-radius-set-error", @"ERR-request-timeout", @"ERR-role-set-error", @"ERR-secondary-node", @"ERR-service-not-ready", @"ERR-set-password-strength-check", @"ERR-store-pre-login-banner-msg", @"ERR-tacacs-enable-error", @"ERR-tacacs-global-set-error", @"ERR-tacacs-group-set-error", @"ERR-tacacs-set-error", @"ERR-user-account-expired", @"ERR-user-set-error", @"ERR-xml-parse-error", @"communication-error", @"none"}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property InvErrDescr.
        /// </summary>
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property InvRslt.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property LcOwn.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property ModTs.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{@"defaultValue", @"never"}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property ODn.
        /// </summary>
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property OperSt.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"cancelled", @"completed", @"crashsuspect", @"defaultValue", @"failed", @"indeterminate", @"processing", @"scheduled", @"suspended"}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property OriginMinority.
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"false", @"no", @"true", @"yes"}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property Rn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property RunId.
        /// </summary>
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property StartTs.
        /// </summary>
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{@"defaultValue", @"never"}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property Status.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property Try.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}            );
        /// <summary>
        /// Meta data for property Ts.
        /// </summary>
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{@"defaultValue", @"never"}, new string[]{"0-4294967295"}            );

        /// <summary>
        /// The rn pattern "vzTabooTask-{id}" matches the format used in MakeRn. The name list is
        /// empty, and the property array lists all twenty metadata fields above in alphabetical
        /// order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzTabooTask", "vzTabooTask", "vzTabooTask-{id}", _VersionMeta.Version102j,  AciMoMeta.AccessType.OutputOnly , new string[]{} , new string[]{"admin"}  , new AciPropertyMeta[] {DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta}  );
    }
}
