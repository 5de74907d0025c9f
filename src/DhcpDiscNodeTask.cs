/*
 * Holds one dhcpDiscNodeTask object as plain string and number fields that are filled from XML and
 * written back to XML. Static AciPropertyMeta fields describe each attribute, and Meta gathers
 * them with the class name and the rn pattern dhcpDiscNodeTask-{id}. LoadFromXml copies known
 * attributes into private fields, keeps unknown or unparsable ones in xtraProperty, then creates
 * each child element through ClassFactory and loads it recursively. WriteXml emits the fields as
 * attributes, then the children, and MakeRn rebuilds the relative name from id. Within this class
 * only LoadFromXml assigns the fields; the public properties just return them.
 */
using System.Xml;
using System;
using System.Linq;
using System.Linq.Expressions;

using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
using System.Web;



namespace Calranex.Aci
{
/// <summary>
/// Each instance holds the last loaded copy of one task's attributes; Status is the only property
/// whose meta is ReadWrite, and Id is the Naming property that feeds MakeRn.
/// </summary>
public class DhcpDiscNodeTask: ManagedObject
    {
        /// <summary>
        /// Leaves every string field null and every numeric field zero until LoadFromXml runs.
        /// </summary>
        public DhcpDiscNodeTask()
        {
        }

        /// <summary>
        /// Links the new object to pMo in both directions: it first records pMo as parent, then
        /// registers itself with pMo. A null pMo cannot succeed, since pMo.AddManagedObject
        /// dereferences it.
        /// </summary>
        public DhcpDiscNodeTask(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Replaces dirtyMask0 wholesale with FLD_MASK0 (0xF), so the four low bits are set and any
        /// higher bits are cleared.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// The single role here is the same one Meta lists as its second string array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
        };
        /// <summary>
        /// Each property meta gives the C# property name, the XML attribute name, the field type,
        /// an access type, two numeric slots, a pattern slot, a list of named values and a range
        /// string. The range string 0-4294967295 spans 0 to UInt32.MaxValue and is the same on
        /// every property meta here.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta(
            "Data",
            "data",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0, 512, null,
            new string[] {   },
            new string[] { "0-4294967295" }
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
            new string[] {   },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0, 256, null,
            new string[] {   },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The pattern takes a four-digit year, two-digit month 01 to 12, two-digit day up to 31, a
        /// T, then hh:mm:ss with hour up to 23, an optional three-digit fraction after a dot, and
        /// an optional +hh:mm offset. The named value never stands beside it.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta(
            "EndTs",
            "endTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Typed UInt32 to match the fail field, which LoadFromXml parses with XmlConvert.ToUInt32.
        /// </summary>
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta(
            "Fail",
            "fail",
            typeof(UInt32),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {   },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Id is the only Naming property here; its value fills the {id} part of the rn, so the
        /// named value Report gives dhcpDiscNodeTask-Report.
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
            new string[] { "Report", "defaultValue", "none" },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The named values are fixed error codes plus none; LoadFromXml copies invErrCode as raw
        /// text and does not compare it with this list.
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
            new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" },
            new string[] { "0-4294967295" }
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
            new string[] {   },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The pattern allows up to 32 result tokens each followed by a comma, then one optional
        /// token without a comma, so at most 33 tokens. For example timeout,task-reset matches as
        /// one comma-ended token plus a final one.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta(
            "InvRslt",
            "invRslt",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",
            new string[] {   },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Named values for lcOwn; like the other string fields, it is copied unchecked during
        /// loading.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta(
            "ODn",
            "oDn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0, 256, null,
            new string[] {   },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// OperSt is a single named value out of this list, not a comma-separated set like invRslt.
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
            new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" },
            new string[] { "0-4294967295" }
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
            new string[] { "defaultValue", "false", "no", "true", "yes" },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// When the rn attribute is empty, both LoadFromXml and WriteXml derive rn from dn instead.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0, 256, null,
            new string[] {   },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Typed UInt32 to match runId and its XmlConvert.ToUInt32 parsing.
        /// </summary>
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta(
            "RunId",
            "runId",
            typeof(UInt32),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {   },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta(
            "StartTs",
            "startTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Status is the only ReadWrite property; its pattern accepts up to three of created,
        /// modified and deleted joined by commas, such as created,modified, and also the empty
        /// string because every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {   },
            new string[] { "0-4294967295" }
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
            new string[] {   },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta(
            "Ts",
            "ts",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Class description: C# name, XML element name, the rn pattern that MakeRn fills,
        /// OutputOnly access, an empty first string array, the admin role, and the 20 property
        /// metas in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "DhcpDiscNodeTask", "dhcpDiscNodeTask", "dhcpDiscNodeTask-{id}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {    },
            new string[] { "admin" },
            new AciPropertyMeta[] {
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

        /// <summary>
        /// Evaluates to 0x3 | (0x3 &lt;&lt; 2) = 0x3 | 0xC = 0xF, the four low bits; MarkDirty
        /// assigns it to dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = ((UInt32)0x00000003ul << 0)
            | ((UInt32)0x00000003ul << 2);

        /// <summary>
        /// Unlike the other getters this one is protected internal, and childAction has no property
        /// meta, though WriteXml and LoadFromXml both handle it.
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
        /// The @ prefix lets the field and property use the C# keyword try, matching the XML
        /// attribute name.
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
        /// Appends mo to child, the same list LoadFromXml fills; unlike the parent constructor, it
        /// neither sets mo's parent nor calls AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses dhcpDiscNodeTask, the XML name from Meta, as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "dhcpDiscNodeTask", option);
        }

        /// <summary>
        /// Writes one element named localName. With Dirty, a clean object writes nothing at all;
        /// otherwise every attribute is guarded by option == All, so any other option writes only
        /// the bare element and its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("data", data);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("descr", descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("endTs", endTs);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-independent text, which XmlConvert.ToUInt32 in
                // LoadFromXml reads back unchanged.
                w.WriteAttributeString ("fail", XmlConvert.ToString(fail));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("id", id);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("invErrCode", invErrCode);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("invErrDescr", invErrDescr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("invRslt", invRslt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("oDn", oDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("operSt", operSt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("originMinority", originMinority);
            }
            if (option == WriteXmlOption.All)
            {
                // With rn empty and dn set, the written rn is dn minus everything up to its last
                // slash that lies outside square brackets: group d counts open brackets, and the
                // conditional fails any match ending while one is still open. For dn
                // topology/pod-1/node-[a/b] the bracketed slash is skipped, giving node-[a/b]. The
                // derived value is only written, not stored in rn.
                w.WriteAttributeString ("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("runId", XmlConvert.ToString(runId));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("startTs", startTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("try", XmlConvert.ToString(@try));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString ("ts", ts);
            }
            // Children come after every attribute, because an XmlWriter accepts attributes only
            // before an element's content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this object's start element. An empty element leaves r on its last
        /// attribute, a non-empty one on its matching end tag; either way the caller's next Read
        /// moves past this element, which keeps parent loops in step.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute, because on an attribute node
            // it returns false; the cached value decides below whether any content follows.
            bool empty = r.IsEmptyElement;
            // The same handle is passed unchanged to every child's LoadFromXml below.
            SetHandle(Acihandle);
            // Attributes arrive in document order, which matters for rn: it can fall back to dn
            // only if the dn attribute came earlier.
            while(r.MoveToNextAttribute())
            {
                {
                    // Any exception thrown while handling one attribute is caught for that
                    // attribute alone, so one bad value never stops the rest from loading.
                    try
                    {
                        switch (r.Name)
                        {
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
                                // Text such as -1 or 4294967296 makes XmlConvert.ToUInt32 throw;
                                // fail then keeps its earlier value and the text goes to
                                // xtraProperty.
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
                                // An empty rn attribute is replaced by dn's last segment, using
                                // the same bracket-aware pattern as WriteXml; dn
                                // a/b/dhcpDiscNodeTask-Report gives dhcpDiscNodeTask-Report. If dn
                                // has not been read yet, rn keeps the empty text.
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
                                // XmlConvert.ToByte accepts only 0 to 255, so try=300 throws and
                                // its text is kept in xtraProperty instead.
                                @try = XmlConvert.ToByte(r.Value);
                                break;
                            case "ts":
                                ts = r.Value;
                                break;
                            default:
                                 // Attributes without a field are kept rather than dropped, keyed
                                 // by the name after Utils.FirstCharUpper.
                                 xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                 break;
                        }
                    }
                    catch
                    {
                        // Catches conversion failures, such as a number that does not parse or is
                        // out of range.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
            }
            // An empty element has no content or end tag, so reading on would consume the caller's
            // next node.
            if (empty) return;
            // The loop stops at this element's end tag, since each child's LoadFromXml consumes
            // its own subtree before control returns.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                {
                    // The element name picks the class through ClassFactory; the object is added
                    // to child before it loads, so it stays in the list even if its load throws.
                    AciBase container = ClassFactory.CreateObject(r.Name);
                    child.Add(container);
                    container.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Fills the Meta rn pattern with id: id Report gives dhcpDiscNodeTask-Report, and a null
        /// id formats as empty, giving dhcpDiscNodeTask- alone.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format(@"dhcpDiscNodeTask-{0}", id);
        }

        /// <summary>
        /// Returns the fixed text None as the parent DN; the format call has no arguments.
        /// </summary>
        public string MakePDn()
        {
            return String.Format(@"None");
        }

        /// <summary>
        /// Backing fields assigned only by LoadFromXml; strings stay null and numbers zero until
        /// their attribute is read.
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
        private byte @try;
        private string ts;
    }

}
