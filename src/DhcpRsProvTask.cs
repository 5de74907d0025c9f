/*
 * Holds a task record that is filled from an XML element and written back out as XML. Static
 * AciPropertyMeta fields describe each attribute, and Meta gathers them all. The instance fields
 * mirror those attributes and have getters only, so in this class LoadFromXml is the only code
 * that fills them. LoadFromXml reads attributes into fields and puts unknown or unparsable ones
 * into xtraProperty, then builds child objects through ClassFactory. WriteXml writes the same
 * attributes and then the children, and MakeRn builds the relative name from id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Web;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    using System;
    using System.Dynamic;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml;
    using System.Text.RegularExpressions;
    public class DhcpRsProvTask : ManagedObject
    {
        /// <summary>
        /// Each ...Meta field pairs a property name with its XML attribute name, its .NET type and
        /// its access kind. When the two numbers after the access kind are given, they are a
        /// minimum and maximum size, here 0 to 512 characters for data.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /*min size*/, 512 /* size max */, null, new string [] {}, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"});

        /// <summary>
        /// Dn, ODn and Rn share the same 0 to 256 size bounds.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /*min size*/, 256 /* size max */, null, new string [] {}, new string [] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts a four-digit year, month 01-12, day 00-31, a T, hours 00-23, minutes
        /// and seconds 00-59, an optional three-digit fraction and an optional +hh:mm offset. It is
        /// not anchored. The listed values defaultValue and never are the allowed named constants
        /// next to that format.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {"defaultValue", "never"}, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"});

        /// <summary>
        /// Id is the only property with Naming access, which matches the {id} slot in Meta's rn
        /// pattern. Its listed values are UpdDhcpProvAddress, defaultValue and none.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string [] {"UpdDhcpProvAddress", "defaultValue", "none"}, new string [] {"0-4294967295"});

        /// <summary>
        /// A closed list of error code strings. LoadFromXml stores whatever text arrives for
        /// invErrCode without checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"});

        /// <summary>
        /// The pattern allows up to 32 comma-terminated values followed by at most one more, so up
        /// to 33 entries fit. For example, timeout,task-reset is two entries: one comma-terminated
        /// and one final.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string [] {}, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {"defaultValue", "never"}, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /*min size*/, 256 /* size max */, null, new string [] {}, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue", "false", "no", "true", "yes"}, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /*min size*/, 256 /* size max */, null, new string [] {}, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {"defaultValue", "never"}, new string [] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {}, new string [] {"0-4294967295"});

        /// <summary>
        /// Try is typed byte, so LoadFromXml cannot parse a value such as 256 and stores that raw
        /// text in xtraProperty instead.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {"defaultValue", "never"}, new string [] {"0-4294967295"});

        /// <summary>
        /// Gathers all twenty property descriptors. The rn pattern dhcpRsProvTask-{id} is the same
        /// form MakeRn produces. The class is OutputOnly, and its privilege list names admin, as
        /// AccessPrivilege does.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcpRsProvTask", "dhcpRsProvTask", "dhcpRsProvTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,  new string [] {}, new string [] {"admin"}, new AciPropertyMeta[] {DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});

        public static string [] AccessPrivilege = {@"admin"};

        /// <summary>
        /// childAction has no descriptor in Meta, yet LoadFromXml reads it and WriteXml writes it
        /// like the described attributes.
        /// </summary>
        private string childAction;

        private string data;

        private string descr;

        private string endTs;

        /// <summary>
        /// fail and runId are uint, so a negative value or one above 4294967295 fails to parse in
        /// LoadFromXml and goes to xtraProperty.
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
        /// Named with a trailing underscore because try is a C# keyword.
        /// </summary>
        private byte try_;

        private string ts;

        /// <summary>
        /// The value that MarkDirty copies into the inherited dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)0xf;

        static Dictionary<string, int> propertyIndexMap;

       /// <summary>
       /// Leaves strings null and numbers 0 until LoadFromXml fills them.
       /// </summary>
       public DhcpRsProvTask()
        {
        }

       /// <summary>
       /// Links both ways: the parent is recorded first, then this object is added to the parent's
       /// collection. pMo must not be null, because the second call dereferences it.
       /// </summary>
       public DhcpRsProvTask(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 as a whole rather than setting single bits.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only to this assembly and to subclasses. Its value comes from the childAction
        /// attribute in LoadFromXml.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// This and every property below is read-only. Each returns whatever LoadFromXml last
        /// stored, or null or 0 before any load.
        /// </summary>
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

        /// <summary>
        /// Returns 0 both when the attribute was absent and when it held 0.
        /// </summary>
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
        /// An out-of-range try attribute leaves the previously parsed value in place and goes to
        /// xtraProperty instead.
        /// </summary>
        public byte Try {
            get {
                return try_;
            }
        }

        public string Ts {
            get {
                return ts;
            }
        }

        /// Add a child MO to the list of child Mo
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for an object that is not an AciBase. No parent
            // link is set here, unlike the parent-taking constructor.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the fixed element name dhcpRsProvTask for the overload below.
            WriteXml(w, "dhcpRsProvTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is gated on All, so any other option, Dirty included, writes an
            // element with no attributes that holds only its children. Null fields are passed to
            // WriteAttributeString as they are.
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("data", data);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("endTs", endTs);
            }
            if (option == WriteXmlOption.All){
                // XmlConvert writes digits independent of culture, the same form that ToUInt32
                // reads back in LoadFromXml.
                w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString(fail));
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("id", id);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("invErrCode", invErrCode);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("invErrDescr", invErrDescr);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("invRslt", invRslt);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("oDn", oDn);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("operSt", operSt);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("originMinority", originMinority);
            }
            if (option == WriteXmlOption.All){
                // When rn is empty the last segment of dn is written instead; for dn
                // "uni/x/dhcpRsProvTask-none" this writes rn "dhcpRsProvTask-none".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString(runId));
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("startTs", startTs);
            }
            if (option == WriteXmlOption.All){
                // status is an inherited field and is written even though this class has no setter
                // for it.
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("try", System.Xml.XmlConvert.ToString(try_));
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("ts", ts);
            }
            // Children are written after all attributes and before the end tag, and childWriteXml
            // receives the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once the reader moves onto an attribute,
            // IsEmptyElement no longer describes the element.
            bool currNodeIsEmpty = r.IsEmptyElement;
            // The handle is set before any parsing and is also passed to every child loaded below.
            SetHandle(Acihandle);
            // Attributes are handled in document order, which matters for rn, since rn depends on
            // dn.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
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
                            // A malformed or out-of-range number throws here, and the catch below
                            // keeps the raw text in xtraProperty while fail keeps its old value.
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
                        case "rn":
                            // An empty rn is derived from dn as read so far, so it uses a dn only
                            // if the dn attribute came earlier. The regex removes everything up to
                            // the last slash outside square brackets. For example, dn
                            // "uni/tn-[a/b]/dhcpRsProvTask-x" gives "dhcpRsProvTask-x". A dn with
                            // no slash outside brackets is left whole.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "try":
                            this.try_ = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            this.ts = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // capitalised, for example foo becomes key Foo.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }catch (Exception)
                {
                    // Reached for a failed conversion or a failed Add. Assigning through the
                    // indexer stores the raw text under the capitalised name instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading further would consume
            // the sibling nodes that follow it.
            if (currNodeIsEmpty)
            {
                return;
            }

            while (r.Read())
            {
                // The first end tag seen at this level is this element's own, because each child's
                // LoadFromXml consumes its own subtree.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name decides the child's class. The child is added to the list
                // before it loads, so it is kept even if its load stops early.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the rn from id, for example id UpdDhcpProvAddress gives
        /// dhcpRsProvTask-UpdDhcpProvAddress. A null id gives dhcpRsProvTask-.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format(@"dhcpRsProvTask-{0}", id);
        }

        /// <summary>
        /// Returns the literal text None whatever state the object is in.
        /// </summary>
        public  string MakePDn()
        {
            return string.Format("None");
        }
    }
}
