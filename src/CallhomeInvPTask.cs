/*
 * Holds one read-only callhomeInvPTask record and converts it to and from XML. LoadFromXml fills
 * the private fields from an element's attributes and builds child objects through ClassFactory.
 * The getters expose those fields, and WriteXml writes them back as attributes before passing on
 * to the children through childWriteXml. No property has a setter, so the fields change only
 * through LoadFromXml; unknown or unparsable attributes go to the inherited xtraProperty
 * collection instead. The static metadata at the end gives each attribute's type, access kind and
 * allowed values, and MakeRn builds the relative name from id.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;
namespace Calranex.Aci
{
/// <summary>
/// A class CallhomeInvPTask, where aci class callhomeInvPTask packaging all properties within its respective ACI class
/// </summary>
/// <remarks>
/// RN callhomeInvPTask-{id}
/// </remarks>
public class CallhomeInvPTask:ManagedObject
{
    /// <summary>
    /// Each field caches the XML attribute of the same name. All of them are filled only in
    /// LoadFromXml and read by the getters and WriteXml, and they keep their defaults (null or 0)
    /// when the attribute is absent.
    /// </summary>
    private string childAction;
    private string data;
    private string descr;
    private string endTs;
    /// <summary>
    /// Stored as uint, so LoadFromXml accepts 0 through 4294967295. A negative or larger value
    /// fails conversion and lands in xtraProperty instead, which leaves this field unchanged.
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
    /// <summary>
    /// Parsed the same way as fail; a value outside the uint range is kept only in xtraProperty
    /// under the key RunId.
    /// </summary>
    private uint runId;
    private string startTs;
    /// <summary>
    /// Named with a leading underscore because try is a C# keyword. As a byte it holds 0 to 255, so
    /// an attribute such as try="300" overflows and is stored in xtraProperty as Try.
    /// </summary>
    private byte _try;
    private string ts;
    /// <summary>
    /// CallhomeInvPTask
    /// </summary>
    public CallhomeInvPTask():base()
    {
    }
    /// <summary>
    /// Places this object under the given parent managed object.
    /// </summary>
    /// <param name="pMo">Parent managed object.</param>
    public CallhomeInvPTask(ManagedObject pMo):base()
    {
        // Sets the back-link before registering with the parent, so each refers to the other once
        // the constructor returns. A null pMo ends in a NullReferenceException at the latest on
        // the AddManagedObject call.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    public override void MarkDirty()
    {
        // Overwrites dirtyMask0 with 0xf, turning on all four low bits rather than combining them
        // with any earlier mask value.
        dirtyMask0 = FLD_MASK0;
    }
    protected internal string ChildAction
    {
        get { return childAction; }
    }
    public string Data
    {
        get { return data; }
    }
    public string Descr
    {
        get { return descr; }
    }
    public string EndTs
    {
        get { return endTs; }
    }
    public uint Fail
    {
        get { return fail; }
    }
    public string Id
    {
        get { return id; }
    }
    public string InvErrCode
    {
        get { return invErrCode; }
    }
    public string InvErrDescr
    {
        get { return invErrDescr; }
    }
    public string InvRslt
    {
        get { return invRslt; }
    }
    public string LcOwn
    {
        get { return lcOwn; }
    }
    public string ModTs
    {
        get { return modTs; }
    }
    public string ODn
    {
        get { return oDn; }
    }
    public string OperSt
    {
        get { return operSt; }
    }
    public string OriginMinority
    {
        get { return originMinority; }
    }
    public uint RunId
    {
        get { return runId; }
    }
    public string StartTs
    {
        get { return startTs; }
    }
    public byte Try
    {
        get { return _try; }
    }
    public string Ts
    {
        get { return ts; }
    }
    public void AddChild(ManagedObject mo)
    {
        // Only appends to the inherited child list. Unlike the parent constructor, it does not set
        // the child's parent link, and it does not check for duplicates.
        child.Add(mo);
    }
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Uses the element name callhomeInvPTask; the overload below lets a caller choose another
        // element name.
        WriteXml(w, "callhomeInvPTask", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With the Dirty option, an object that reports no changes writes nothing at all, not even
        // an empty element, and its children are skipped too.
        if ((option == WriteXmlOption.Dirty) && !IsDirty())
        {
            return;
        }
        // Every attribute below is gated on WriteXmlOption.All. Under Dirty or any other option,
        // the element is written without attributes and only the children add content.
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)
        {
            // WriteAttributeString is called even when a field is null, in which case the
            // XmlWriter writes an empty attribute value.
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("data", data);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("descr", descr);
        }
        if (option == WriteXmlOption.All)
        {
            // dn and status are inherited fields, not declared here; they are written in
            // alphabetical order with the local ones.
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("endTs", endTs);
        }
        if (option == WriteXmlOption.All)
        {
            // Numbers go through XmlConvert, so they are written in the invariant format that the
            // XmlConvert parsing in LoadFromXml reads back.
            w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString(fail));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("id", id);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("invErrCode", invErrCode);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("invErrDescr", invErrDescr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("invRslt", invRslt);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("oDn", oDn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("operSt", operSt);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("originMinority", originMinority);
        }
        if (option == WriteXmlOption.All)
        {
            // When rn is empty the last dn segment is used, e.g. dn "uni/a/callhomeInvPTask-x"
            // gives rn "callhomeInvPTask-x"; the pattern strips up to the final slash.
            string rnVal = string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn;
            // The balancing groups reject any slash met while a bracket is still open. So dn
            // "uni/x/callhomeInvPTask-[a/b]" yields "callhomeInvPTask-[a/b]" rather than "b]".
            w.WriteAttributeString("rn", rnVal);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString(runId));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("startTs", startTs);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("try", System.Xml.XmlConvert.ToString(_try));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("ts", ts);
        }
        // Children are written after all attributes and before the end tag, and they receive the
        // same option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read before MoveToNextAttribute, because once the reader sits on an attribute
        // IsEmptyElement no longer reports on the element. The saved value decides later whether
        // child nodes are read.
        bool empty = r.IsEmptyElement;
        // The handle stored here is also passed on unchanged to every child created below.
        SetHandle(Acihandle);
        // Walks every attribute of the current element, matching each name exactly and
        // case-sensitively in the switch.
        while (r.MoveToNextAttribute())
        {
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
                    // dn must come before rn in the element for the rn fallback to work. If rn
                    // arrives first while dn is still empty, an empty rn is kept as it is.
                    dn = r.Value;
                    break;
                case "endTs":
                    endTs = r.Value;
                    break;
                case "fail":
                    // XmlConvert.ToUInt32 throws on text such as "-1" or "abc"; the catch below
                    // then records the raw text under "Fail" instead.
                    fail = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                    // Same fallback as in WriteXml, but here the derived value is stored in rn, so
                    // later writes reuse it. A non-empty rn attribute is kept exactly as given.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "runId":
                    runId = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "startTs":
                    startTs = r.Value;
                    break;
                case "status":
                    status = r.Value;
                    break;
                case "try":
                    _try = System.Xml.XmlConvert.ToByte(r.Value);
                    break;
                case "ts":
                    ts = r.Value;
                    break;
                default:
                    // Attributes with no matching field are kept with their first letter
                    // upper-cased, e.g. "extraInfo" becomes the key "ExtraInfo".
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch (Exception)
            {
                // Reached when a conversion above throws, or when the Add in the default branch
                // throws. It stores the raw text under the same upper-cased key, so one bad
                // attribute does not stop the loop.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag, so reading further would consume
        // the parent's following nodes.
        if (empty)
            return;
        // Reads forward to this element's end tag. Text, comments and whitespace are skipped, and
        // each child element becomes an object chosen by its tag name.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
                break;
            if (r.NodeType != XmlNodeType.Element)
                continue;
            AciBase _ychild = ClassFactory.CreateObject(r.Name);
            child.Add(_ychild);
            // The child joins the list before it loads. This relies on the child's LoadFromXml
            // leaving the reader at its own end tag, as this method does, so the next Read
            // continues with the following sibling.
            _ychild.LoadFromXml(r, Acihandle);
        }
    }
    #region "Metadata"
    public override string MakeRn()
    {
        // Builds the relative name from the naming property id. For example, id
        // "updateCallhomeInvP" gives "callhomeInvPTask-updateCallhomeInvP", and a null id gives
        // "callhomeInvPTask-".
        return string.Format("callhomeInvPTask-{0}", id);
    }
    public string MakePDn()
    {
		return string.Format("None");
    }
    /// <summary>
    /// Four one-bit flags, 0xf being binary 1111; MarkDirty copies this whole value into
    /// dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;
    public static string[] AccessPrivilege = new string[]{"admin"};
    /// <summary>
    /// Each AciPropertyMeta pairs the C# property name with the XML attribute name and type. It
    /// also gives an access kind, two optional numbers (0 and 512 here), an optional validation
    /// pattern, a list of named values and a range string. Only Status is ReadWrite, Id is the
    /// naming property, and the rest are ReadOnly.
    /// </summary>
    public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta(
        "Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,
        new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
        "Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
        "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
        new string[]{},new string[]{"0-4294967295"});
    /// <summary>
    /// The timestamp pattern expects a four-digit year, month and day, a T, then hours, minutes and
    /// seconds. An optional three-digit fraction and an optional offset written with a plus sign
    /// may follow, and the named value never is also listed.
    /// </summary>
    public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta(
        "EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
        new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta(
        "Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[]{},new string[]{"0-4294967295"});
    /// <summary>
    /// Id is the naming property that MakeRn inserts into the relative name; besides defaultValue,
    /// its listed values are none and updateCallhomeInvP.
    /// </summary>
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
        "Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,
        new string[]{"defaultValue", "none", "updateCallhomeInvP"}, new string[]{"0-4294967295"});
    /// <summary>
    /// invErrCode is described by a fixed list of named codes rather than by a pattern.
    /// </summary>
    public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta(
        "InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[]{"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"},
        new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta(
        "InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[]{},new string[]{"0-4294967295"});
    /// <summary>
    /// The pattern accepts a comma-separated list of outcome words: up to 32 entries, each followed
    /// by a comma, then at most one final entry, so "timeout,failure" matches.
    /// </summary>
    public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta(
        "InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",
        new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
        "LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
        "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
        new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta(
        "ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
        new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta(
        "OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[]{"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta(
        "OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
        "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
        new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta(
        "RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta(
        "StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
        new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
    /// <summary>
    /// Status accepts up to three of created, modified and deleted separated by commas, e.g.
    /// "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
        "Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
        new string[]{},new string[]{"0-4294967295"});
    /// <summary>
    /// Declared as byte, matching the _try field and its XmlConvert.ToByte parse.
    /// </summary>
    public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta(
        "Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta(
        "Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
        new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
    /// <summary>
    /// Ties together the class name, the XML element name and the relative-name template
    /// callhomeInvPTask-{id}, marked OutputOnly. It lists all twenty property metas in the same
    /// alphabetical order in which WriteXml writes every attribute except childAction.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta(
        "CallhomeInvPTask", "callhomeInvPTask", "callhomeInvPTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{},
        new string[]{"admin"},
        new AciPropertyMeta[]{DataMeta,DescrMeta,DnMeta,EndTsMeta,FailMeta,IdMeta,InvErrCodeMeta,InvErrDescrMeta,InvRsltMeta,LcOwnMeta,ModTsMeta,ODnMeta,OperStMeta,OriginMinorityMeta,RnMeta,RunIdMeta,StartTsMeta,StatusMeta,TryMeta,TsMeta});
    #endregion
}
}
