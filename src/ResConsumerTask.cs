/*
 * Represents a read-only task record, named by its id, that is filled from an XML element and can
 * write itself back out, with static metadata describing all twenty of its attributes. LoadFromXml
 * copies known attributes into private fields and converts fail, runId and try to numbers; unknown
 * names and failed conversions go to xtraProperty instead. Nested elements become children through
 * ClassFactory, each reading its own subtree. WriteXml emits the attributes and passes the
 * children to childWriteXml with the same option. MakeRn builds the relative name from id in the
 * form Meta declares.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;

namespace Calranex.Aci
{
public class ResConsumerTask : ManagedObject
{
    public ResConsumerTask() {}
    /// <summary>
    /// The new object first records pMo as its parent, then pMo receives it through
    /// AddManagedObject.
    /// </summary>
    public ResConsumerTask(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    public static string[] AccessPrivilege = {"admin"};

    #region Property metadata
    public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,512,null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Dn and Rn have no fields here; they are read and written through dn and rn, which this class
    /// uses but does not declare.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256,null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Uses the same timestamp pattern as ModTs, StartTs and Ts: four-digit year, month 01-12, day
    /// 00-31 and hour 00-23. It also allows an optional three-digit fraction and an optional offset
    /// written only with '+'.
    /// </summary>
    public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

    /// <summary>
    /// Declared as uint, so LoadFromXml parses it with XmlConvert.ToUInt32 and WriteXml formats it
    /// back with XmlConvert.ToString.
    /// </summary>
    public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The only meta here with Naming access: id is the value MakeRn places into the relative name.
    /// Its listed values are not enforced by LoadFromXml, which copies any string.
    /// </summary>
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,null,null,null, new string[] {"Register", "Unregister", "defaultValue", "none"}, new string[] {"0-4294967295"});

    /// <summary>
    /// A closed list of error codes; the field remains a plain string and LoadFromXml copies
    /// whatever text arrives.
    /// </summary>
    public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The pattern allows up to 32 comma-terminated result words followed by at most one more, so
    /// "timeout,internal-error" and the empty string both match.
    /// </summary>
    public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256,null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The task states listed here are not checked on load; operSt holds the attribute text as
    /// given.
    /// </summary>
    public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[] {"0-4294967295"});

    /// <summary>
    /// Accepts yes and no as well as true and false in text form; originMinority is never parsed to
    /// a bool.
    /// </summary>
    public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256,null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Parsed and written the same way as Fail.
    /// </summary>
    public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

    /// <summary>
    /// This is the only writable property of this class. It holds up to three of created, modified
    /// and deleted joined by commas, such as "modified,deleted".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Declared as byte, so only 0 to 255 can be loaded into the field; XmlConvert.ToByte rejects
    /// anything else.
    /// </summary>
    public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

    #endregion

    /// <summary>
    /// Protected internal, unlike the public getters that follow; childAction is still written as
    /// an attribute by WriteXml.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } }
    public string Data { get { return data; } }
    public string Descr { get { return descr; } }
    public string EndTs { get { return endTs; } }
    /// <summary>
    /// Zero on a newly built object until a fail attribute parses successfully.
    /// </summary>
    public uint Fail { get { return fail; } }
    public string Id { get { return id; } }
    public string InvErrCode { get { return invErrCode; } }
    public string InvErrDescr { get { return invErrDescr; } }
    public string InvRslt { get { return invRslt; } }
    public string LcOwn { get { return lcOwn; } }
    public string ModTs { get { return modTs; } }
    public string ODn { get { return oDn; } }
    public string OperSt { get { return operSt; } }
    public string OriginMinority { get { return originMinority; } }
    public uint RunId { get { return runId; } }
    public string StartTs { get { return startTs; } }
    public byte Try { get { return @try; } }
    public string Ts { get { return ts; } }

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
    /// <summary>
    /// The four low bits are set; MarkDirty assigns this whole value to dirtyMask0, the same mask
    /// ResConsumerContext uses.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;
    /// <summary>
    /// Lists all twenty property metas in alphabetical order. The third argument,
    /// resConsumerTask-{id}, is the same shape MakeRn fills in. The string array names
    /// ResConsumerContext, the other class in this document.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("ResConsumerTask", "resConsumerTask", "resConsumerTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"ResConsumerContext"},  new string[] {"admin"}, new AciPropertyMeta[] {DataMeta,DescrMeta,DnMeta,EndTsMeta,FailMeta,IdMeta,InvErrCodeMeta,InvErrDescrMeta,InvRsltMeta,LcOwnMeta,ModTsMeta,ODnMeta,OperStMeta,OriginMinorityMeta,RnMeta,RunIdMeta,StartTsMeta,StatusMeta,TryMeta,TsMeta});

    public override void MarkDirty()
    {
        // Replaces the mask with all four bits rather than setting one property's bit.
        dirtyMask0 = FLD_MASK0;
    }

    public void AddChild(ManagedObject mo)
    {
        // The cast throws InvalidCastException when mo is not an AciBase.
        child.Add((AciBase)mo);
    }

    // This method will be used to generate Full Rn Mo, the only difference is that it will fill all the properties within its Rn string.

    public override string MakeRn()
    {
        // For id "7" this gives "resConsumerTask-7"; a null id gives "resConsumerTask-" since
        // String.Format writes null as empty.
        return String.Format("resConsumerTask-{0}", id);
    }
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "resConsumerTask", option);
    }

    /// <summary>
    /// With Dirty on a clean object nothing is written, not even the children. Attributes are
    /// written only with All, so Dirty writes just the element and its children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;


        w.WriteStartElement(localName);
        // An option that is neither All nor Dirty also enters here but matches no attribute test,
        // so the element gets no attributes.
        if (option != WriteXmlOption.Dirty)
        {
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("data", data);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", descr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("endTs", endTs);

            // XmlConvert formats independently of culture, so 1500 is written as "1500" with no
            // group separator. It reads back through XmlConvert.ToUInt32 in LoadFromXml.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString((uint)fail));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("id", id);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invErrCode", invErrCode);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invErrDescr", invErrDescr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invRslt", invRslt);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("oDn", oDn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operSt", operSt);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("originMinority", originMinority);

            // When rn is empty but dn is set, rn is the text after the last '/' of dn. For example
            // "a/b/resConsumerTask-5" becomes "resConsumerTask-5".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            // Uses the same culture-independent formatting as fail, so a round trip through
            // LoadFromXml gives back the same runId.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString((uint)runId));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("startTs", startTs);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);

            // The value is always 0 to 255 because the field is a byte.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("try", System.Xml.XmlConvert.ToString((byte)@try));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ts", ts);

        }
        // Runs for every option that got past the first check, so children are written even when
        // this element carried no attributes; each child gets the same option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read before moving to the attributes, because once the reader sits on an attribute node
        // IsEmptyElement reports false.
        bool empty = r.IsEmptyElement;

        // The same handle is passed on to every child loaded below.
        SetHandle(Acihandle);

        // Load attributes
        while(r.MoveToNextAttribute())
        {
            // Each attribute gets its own try, so one bad value does not stop the rest from
            // loading.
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
                        // dn is set here so that a later rn attribute can fall back to it.
                        dn = r.Value;
                        break;
                    case "endTs":
                        endTs = r.Value;
                        break;
                    case "fail":
                        // Text such as "-1" or "abc" makes XmlConvert.ToUInt32 throw; the catch
                        // below then keeps the text and fail stays as it was.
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
                        // Derives rn from dn only if the dn attribute was read earlier in this
                        // loop; otherwise the empty value is kept. Slashes inside square brackets
                        // are skipped, so "uni/x/resConsumerTask-[a/b]" gives
                        // "resConsumerTask-[a/b]".
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "runId":
                        // Overflowing text such as "4294967296" also throws and is caught below.
                        runId = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "startTs":
                        startTs = r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "try":
                        // Out-of-range text such as "256" throws OverflowException, leaving @try
                        // unchanged and sending the text to xtraProperty under the key built from
                        // "try".
                        @try = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "ts":
                        ts = r.Value;
                        break;
                    default:
                        // Unknown attribute names are kept with their text, under the key that
                        // Utils.FirstCharUpper builds from the name.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // Any exception from the switch ends up here, whether from a numeric conversion or
                // from Add; the raw text is stored through the indexer under the same key.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // A self-closing element has no child nodes and no end tag to wait for.
        if (empty) return;

        // Child load
        while(r.Read())
        {
            // When the children read their subtrees in the same way as this method, the first
            // EndElement met here is this element's own closing tag.
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            if (r.NodeType != XmlNodeType.Element)
                continue;
            // Text, whitespace and comments were skipped above, so r is on a child element start
            // whose name selects the class.
            AciBase child_mo = ClassFactory.CreateObject(r.Name);
            child.Add(child_mo);
            child_mo.LoadFromXml(r, Acihandle);
        }

    }

    public string MakePDn()
    {
        // Always returns the literal "None", independent of id or dn; the format string has no
        // placeholders.
        return String.Format("None");
    }
}
}
