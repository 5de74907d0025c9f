/*
 * Models one read-only task record named by id and converts it to and from XML. The record carries
 * run and outcome details such as operSt, invRslt, invErrCode, fail, runId, try and several
 * timestamps. LoadFromXml copies attributes into the fields, parsing fail, runId and try as
 * numbers, and keeps unknown or unparsable attributes in xtraProperty before building nested
 * elements through ClassFactory. WriteXml emits the attributes in alphabetical order, derives rn
 * from dn when needed, then writes the children. MakeRn forms the relative name from id, and the
 * static metadata lists each property's type, access and accepted values.
 */
using Calranex.Aci; 
using System; 
using System.Linq;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// All public members are getters and no constructor takes id, so every field, id included, is
    /// set only by LoadFromXml.
    /// </summary>
    public class FvModEpTaskAggrTask : ManagedObject {
        #region Properties
        String childAction;
        String data;
        String descr;
        String endTs;
        /// <summary>
        /// fail and runId are UInt32 and try is a Byte. All three read 0 until their attributes
        /// parse, while the string fields stay null.
        /// </summary>
        UInt32 fail;
        String id;
        String invErrCode;
        String invErrDescr;
        String invRslt;
        String lcOwn;
        String modTs;
        String oDn;
        String operSt;
        String originMinority;
        UInt32 runId;
        String startTs;
        Byte @try;
        String ts;

        protected internal string ChildAction { // [access=internal]
            get {
                return childAction;
            }
        }

        public string Data { // [access=read-only][optional-nc=False][optional=True]
            get {
                return data;
            }
        }

        public string Descr { // [access=read-only][optional-nc=False][optional=True]
            get {
                return descr;
            }
        }

        public string EndTs { // [access=read-only][optional-nc=False][optional=True]
            get {
                return endTs;
            }
        }

        /// <summary>
        /// Reads 0 both when fail was absent and when it was loaded as "0"; the two cases cannot be
        /// told apart here.
        /// </summary>
        public UInt32 Fail { // [access=read-only][optional-nc=False][optional=False]
            get {
                return fail;
            }
        }

        /// <summary>
        /// id is the naming property: MakeRn appends it to "fvModEpTaskAggrTask-".
        /// </summary>
        public string Id { // [access=naming][optional-nc=False][optional=True]
            get {
                return id;
            }
        }

        public string InvErrCode { // [access=read-only][optional-nc=False][optional=True]
            get {
                return invErrCode;
            }
        }

        public string InvErrDescr { // [access=read-only][optional-nc=False][optional=True]
            get {
                return invErrDescr;
            }
        }

        public string InvRslt { // [access=read-only][optional-nc=False][optional=False]
            get {
                return invRslt;
            }
        }

        public string LcOwn { // [access=read-only][optional-nc=False][optional=True]
            get {
                return lcOwn;
            }
        }

        public string ModTs { // [access=read-only][optional-nc=False][optional=True]
            get {
                return modTs;
            }
        }

        public string ODn { // [access=read-only][optional-nc=False][optional=True]
            get {
                return oDn;
            }
        }

        public string OperSt { // [access=read-only][optional-nc=False][optional=True]
            get {
                return operSt;
            }
        }

        public string OriginMinority { // [access=read-only][optional-nc=False][optional=True]
            get {
                return originMinority;
            }
        }

        public UInt32 RunId { // [access=read-only][optional-nc=False][optional=False]
            get {
                return runId;
            }
        }

        public string StartTs { // [access=read-only][optional-nc=False][optional=True]
            get {
                return startTs;
            }
        }

        public Byte Try { // [access=read-only][optional-nc=False][optional=True]
            get {
                return @try;
            }
        }

        public string Ts { // [access=read-only][optional-nc=False][optional=True]
            get {
                return ts;
            }
        }

        #endregion // Properties
        /// <summary>
        /// 0x1|0x2|0x4|0x8 = 0xF (15). MarkDirty assigns these four bits to dirtyMask0 all at once,
        /// clearing any other bits.
        /// </summary>
        const UInt32 FLD_MASK0 = (UInt32)(0x00000001|0x00000002|0x00000004|0x00000008);
        static Dictionary<string, int> propertyIndex;
        public FvModEpTaskAggrTask() { }
        /// <summary>
        /// pMo must be non-null: the constructor records it as parent and then calls
        /// pMo.AddManagedObject on it.
        /// </summary>
        public FvModEpTaskAggrTask(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        /// <summary>
        /// Appends to child without setting the child's parent, unlike the constructor. The cast
        /// throws InvalidCastException for an object that is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) { WriteXml(w, "fvModEpTaskAggrTask", option); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // A Dirty write of a clean object returns before any output, so neither the element
            // nor its children appear. With any option other than All, the element is written
            // bare, carrying only its children.
            if(option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if(option == WriteXmlOption.All) w.WriteAttributeString("data", data);
            if(option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
            if(option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("endTs", endTs);
            // XmlConvert.ToString renders fail, runId and try as culture-independent digits, so
            // runId 42 becomes "42", the form the XmlConvert parsers in LoadFromXml accept.
            if(option == WriteXmlOption.All) w.WriteAttributeString("fail", XmlConvert.ToString(fail));
            if(option == WriteXmlOption.All) w.WriteAttributeString("id", id);
            if(option == WriteXmlOption.All) w.WriteAttributeString("invErrCode", invErrCode);
            if(option == WriteXmlOption.All) w.WriteAttributeString("invErrDescr", invErrDescr);
            if(option == WriteXmlOption.All) w.WriteAttributeString("invRslt", invRslt);
            if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if(option == WriteXmlOption.All) w.WriteAttributeString("oDn", oDn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("operSt", operSt);
            if(option == WriteXmlOption.All) w.WriteAttributeString("originMinority", originMinority);
            // For an empty rn, the regex removes the longest prefix of dn that ends in a '/' at
            // bracket depth zero, counting '[' and ']' with the balancing group d. For example,
            // "a/[b/c]" yields "[b/c]", because the inner slash sits at depth 1.
            if(option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("runId", XmlConvert.ToString(runId));
            if(option == WriteXmlOption.All) w.WriteAttributeString("startTs", startTs);
            if(option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if(option == WriteXmlOption.All) w.WriteAttributeString("try", XmlConvert.ToString(@try));
            if(option == WriteXmlOption.All) w.WriteAttributeString("ts", ts);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured first, since after MoveToNextAttribute the reader sits on an attribute and
            // IsEmptyElement no longer reports on the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled one at a time, each inside its own try, so one bad value does
            // not stop the rest from loading.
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
                            // Non-numeric or out-of-range text, such as "-1", throws here and is
                            // caught below; fail then keeps its previous value.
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
                            // The fallback to dn sees only what has been read so far, so it uses
                            // this element's dn only when dn precedes rn among the attributes.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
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
                            // XmlConvert.ToByte accepts 0 to 255. A value of "300" throws an
                            // OverflowException, so the catch stores "300" under "Try" in
                            // xtraProperty and @try is not changed.
                            @try = XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            ts = r.Value;
                            break;

                        default:
                            // Unrecognised names are stored with the first letter upper-cased, so
                            // an attribute "foo" lands under "Foo".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // The indexer assignment stores the raw text even when the key already exists,
                    // so any failure in the switch, including one from the default branch, still
                    // keeps the value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) return;
            // Read first steps past the attributes. Every element found at this level becomes a
            // child through ClassFactory, is listed in child before it loads, and then consumes
            // its own subtree with the same handle. Text, whitespace and other non-element nodes
            // are skipped, and the first EndElement seen closes the loop.
            while(r.Read()){
                if(r.NodeType == XmlNodeType.EndElement) break;
                if(r.NodeType != XmlNodeType.Element) continue;
                AciBase el = ClassFactory.CreateObject(r.Name);
                child.Add(el);
                el.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn() {
            // For id "UpdateEpAggr" this returns "fvModEpTaskAggrTask-UpdateEpAggr"; with id still
            // null it returns "fvModEpTaskAggrTask-". Unlike FvModEpTaskAggr.MakeRn, no brackets
            // surround the value.
            return string.Format("fvModEpTaskAggrTask-{0}", id);
        }
        public string MakePDn() {
            // Returns the literal text "None" regardless of state.
            return string.Format("None");
        }
        // ACI Meta-data programming.
        public static string[] AccessPrivilege = new string[] { "admin", };
        /// <summary>
        /// Each property meta holds the C# and XML names, the value type, the access kind, two
        /// optional numbers, an optional pattern and a list of value names. data and descr have
        /// neither a pattern nor value names.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// dn, oDn and rn share the same shape of meta: ReadOnly strings with 0 and 256 in the
        /// numeric slots.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// endTs, modTs, startTs and ts share one date-time pattern, alongside the names
        /// "defaultValue" and "never". The pattern is a year, month 01–12, day 00–31, 'T', hour
        /// 00–23, minutes and seconds 00–59, an optional three-digit fraction and an optional
        /// '+hh:mm' offset.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// fail, runId and try are the only non-string types in this metadata, matching the numeric
        /// parsing in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// id is the single Naming property, and the value names listed for it are "UpdateEpAggr",
        /// "defaultValue" and "none".
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "UpdateEpAggr", "defaultValue", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// invErrCode is a plain string field; LoadFromXml stores whatever text it receives and
        /// does not check it against the codes listed here.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// invRslt's pattern allows up to 32 comma-terminated result names followed by at most one
        /// more, so a list like "timeout,failure" fits. Since every part is optional, the empty
        /// string fits too.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// operSt is another string that LoadFromXml stores unchecked; its listed values include
        /// scheduled, processing, completed, failed and cancelled, among others.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] { "0-4294967295" });
        /// <summary>
        /// originMinority lists both true/false and yes/no spellings plus defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, as in the other aggregate class.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// try is the only Byte property, in line with the XmlConvert.ToByte parse.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta ties the class and element name fvModEpTaskAggrTask to the rn pattern built by
        /// MakeRn, the OutputOnly access kind, the admin privilege and the twenty property metas
        /// above. Its second list is empty, where the aggregate class lists two class names.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvModEpTaskAggrTask", "fvModEpTaskAggrTask", "fvModEpTaskAggrTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });
    }
}
