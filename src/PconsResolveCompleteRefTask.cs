/*
 * Holds one pconsResolveCompleteRefTask XML element as eighteen fields of its own. Three of them,
 * fail, runId and @try, are parsed as numbers, and the rest are kept as the raw attribute text.
 * All of them are assigned only in LoadFromXml and exposed through read-only properties.
 * LoadFromXml parses each known attribute, sends unknown or unparsable ones to xtraProperty, and
 * then builds a child object for every nested element. WriteXml emits the same attributes, but
 * only under WriteXmlOption.All, followed by the children. The static metadata lists allowed words
 * and patterns per property, and its naming pattern matches the relative name MakeRn builds from
 * id.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Security.Cryptography;

namespace Calranex.Aci {
public class PconsResolveCompleteRefTask : ManagedObject {

    public PconsResolveCompleteRefTask()
    {
    }
    

    /// <summary>
    /// Links the two objects both ways: parent first, then registration with pMo. A null pMo fails
    /// at the AddManagedObject call at the latest.
    /// </summary>
    public PconsResolveCompleteRefTask(ManagedObject pMo) 
    {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Overwrites dirtyMask0 with 15, the four lowest bits, rather than OR-ing into it. This is the
    /// same value the other class in this namespace uses, even though this class has eighteen
    /// fields.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    
    private string childAction;
    private string data;
    private string descr;
    private string endTs;
    /// <summary>
    /// Parsed from the fail attribute with XmlConvert.ToUInt32, so it holds 0 to 4294967295; bad
    /// text leaves the previous value in place.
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
    /// Parsed like fail: unsigned 32-bit, with the same keep-old-value behaviour on bad input.
    /// </summary>
    private uint runId;
    private string startTs;
    /// <summary>
    /// The verbatim prefix is needed because try is a C# keyword. As a byte it holds only 0 to 255,
    /// and XmlConvert.ToByte enforces that at load.
    /// </summary>
    private byte @try;
    private string ts;
    private const uint FLD_MASK0 = 15u;
    
    /// <summary>
    /// The only property that is protected internal rather than public; it exposes childAction,
    /// which the Meta property list does not include.
    /// </summary>
    protected internal string  ChildAction {
        get { return childAction; }
    }
    
    public string  Data {
        get { return data; }
    }
    
    public string  Descr {
        get { return descr; }
    }
    
    public string  EndTs {
        get { return endTs; }
    }
    
    public uint  Fail {
        get { return fail; }
    }
    
    public string  Id {
        get { return id; }
    }
    
    public string  InvErrCode {
        get { return invErrCode; }
    }
    
    public string  InvErrDescr {
        get { return invErrDescr; }
    }
    
    public string  InvRslt {
        get { return invRslt; }
    }
    
    public string  LcOwn {
        get { return lcOwn; }
    }
    
    public string  ModTs {
        get { return modTs; }
    }
    
    public string  ODn {
        get { return oDn; }
    }
    
    public string  OperSt {
        get { return operSt; }
    }
    
    public string  OriginMinority {
        get { return originMinority; }
    }
    
    public uint  RunId {
        get { return runId; }
    }
    
    public string  StartTs {
        get { return startTs; }
    }
    
    public byte  Try {
        get { return @try; }
    }
    
    public string  Ts {
        get { return ts; }
    }
    
    /// <summary>
    /// The cast requires mo to be an AciBase; a null mo is added as a null entry.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase)mo);
    }
    
    /// <summary>
    /// The same single admin privilege also appears in the privilege list passed to Meta.
    /// </summary>
    public static string[] AccessPrivilege = {
        "admin", 
    };
    


    /// <summary>
    /// Data, Dn, ODn and Rn are the only properties given numbers after the access type: 0 and 512
    /// here, and 0 and 256 for the other three.
    /// </summary>
    public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Describes a four-digit year, a month from 01 to 12, a two-digit day, a 24-hour time with
    /// seconds, optional three-digit fractions and an optional +hh:mm offset. ModTs, StartTs and Ts
    /// share this pattern, and all four also list defaultValue and never.
    /// </summary>
    public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Id is the only Naming property in this class, so it alone fills the naming pattern of Meta
    /// and the name MakeRn returns.
    /// </summary>
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { @"defaultValue", @"none", @"policyDeploymentDone" }, new string[] { "0-4294967295" });

    /// <summary>
    /// The word list covers none, communication-error and a long run of ERR- codes. LoadFromXml
    /// stores invErrCode as given and does not compare it with this list.
    /// </summary>
    public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"ERR-FILTER-illegal-format", @"ERR-FSM-no-such-state", @"ERR-HTTP-set-error", @"ERR-HTTPS-set-error", @"ERR-MO-CONFIG-child-object-cant-be-configured", @"ERR-MO-META-no-such-object-class", @"ERR-MO-PROPERTY-no-such-property", @"ERR-MO-PROPERTY-value-out-of-range", @"ERR-MO-access-denied", @"ERR-MO-deletion-rule-violation", @"ERR-MO-duplicate-object", @"ERR-MO-illegal-containment", @"ERR-MO-illegal-creation", @"ERR-MO-illegal-iterator-state", @"ERR-MO-illegal-object-lifecycle-transition", @"ERR-MO-naming-rule-violation", @"ERR-MO-object-not-found", @"ERR-MO-resource-allocation", @"ERR-aaa-config-modify-error", @"ERR-acct-realm-set-error", @"ERR-add-ctrlr", @"ERR-admin-passwd-set", @"ERR-api", @"ERR-auth-issue", @"ERR-auth-realm-set-error", @"ERR-authentication", @"ERR-authorization-required", @"ERR-connect", @"ERR-create-domain", @"ERR-create-keyring", @"ERR-create-role", @"ERR-create-user", @"ERR-delete-domain", @"ERR-delete-role", @"ERR-delete-user", @"ERR-domain-set-error", @"ERR-http-initializing", @"ERR-incompat-ctrlr-version", @"ERR-internal-error", @"ERR-invalid-args", @"ERR-ldap-delete-error", @"ERR-ldap-get-error", @"ERR-ldap-group-modify-error", @"ERR-ldap-group-set-error", @"ERR-ldap-set-error", @"ERR-missing-method", @"ERR-modify-ctrlr-access", @"ERR-modify-ctrlr-dvs-version", @"ERR-modify-ctrlr-rootcont", @"ERR-modify-ctrlr-scope", @"ERR-modify-ctrlr-trig-inventory", @"ERR-modify-domain", @"ERR-modify-domain-enfpref", @"ERR-modify-role", @"ERR-modify-user", @"ERR-modify-user-domain", @"ERR-modify-user-role", @"ERR-no-buf", @"ERR-passwd-set-failure", @"ERR-provider-group-modify-error", @"ERR-provider-group-set-error", @"ERR-radius-global-set-error", @"ERR-radius-group-set-error", @"ERR-radius-set-error", @"ERR-request-timeout", @"ERR-role-set-error", @"ERR-secondary-node", @"ERR-service-not-ready", @"ERR-set-password-strength-check", @"ERR-store-pre-login-banner-msg", @"ERR-tacacs-enable-error", @"ERR-tacacs-global-set-error", @"ERR-tacacs-group-set-error", @"ERR-tacacs-set-error", @"ERR-user-account-expired", @"ERR-user-set-error", @"ERR-xml-parse-error", @"communication-error", @"none" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// The pattern describes a comma-separated list of up to 33 result words: up to 32 each
    /// followed by a comma, then at most one more without one.
    /// </summary>
    public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"cancelled", @"completed", @"crashsuspect", @"defaultValue", @"failed", @"indeterminate", @"processing", @"scheduled", @"suspended" }, new string[] { "0-4294967295" });

    /// <summary>
    /// The allowed words include both true/false and yes/no spellings, and originMinority keeps
    /// whichever text was loaded, so a reader comparing it must accept either form.
    /// </summary>
    public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"false", @"no", @"true", @"yes" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Status is the only ReadWrite property here. Its pattern describes up to three
    /// comma-separated words from created, modified and deleted, and it also matches an empty
    /// value.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Try is typed byte, yet its last entry is the same 0-4294967295 text as every other property;
    /// loading still rejects values above 255.
    /// </summary>
    public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Lists twenty properties, including Dn, Rn and Status but not ChildAction, and sets the
    /// naming pattern pconsResolveCompleteRefTask-{id} that MakeRn follows.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("PconsResolveCompleteRefTask", "pconsResolveCompleteRefTask", "pconsResolveCompleteRefTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });
    
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
        WriteXml(w, "pconsResolveCompleteRefTask", option);
    }
    
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
        // Under Dirty, a clean object writes nothing, children included. A dirty one under Dirty
        // gets a bare element, because every attribute below needs All.
        if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
            return;
        }
        
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("data", data);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("descr", descr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("endTs", endTs);
        }
        if (option == WriteXmlOption.All) {
            // XmlConvert writes numbers culture-independently, so fail 1200 is always written as
            // 1200, with no group separator.
            w.WriteAttributeString("fail", XmlConvert.ToString(fail));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("id", id);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("invErrCode", invErrCode);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("invErrDescr", invErrDescr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("invRslt", invRslt);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("oDn", oDn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("operSt", operSt);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("originMinority", originMinority);
        }
        if (option == WriteXmlOption.All) {
            // When rn is empty and dn is set, the regex removes everything up to the last slash
            // that lies outside square brackets. So pcons/pconsResolveCompleteRefTask-none gives
            // pconsResolveCompleteRefTask-none, while a slash inside brackets is kept. A dn with
            // no such slash is written as is.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("runId", XmlConvert.ToString(runId));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("startTs", startTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All) {
            // Written through the byte overload, so the attribute is a plain decimal from 0 to
            // 255.
            w.WriteAttributeString("try", XmlConvert.ToString(@try));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("ts", ts);
        }
        // Children are written between the attributes and WriteEndElement, so they nest inside
        // this element and receive the same option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured before the attribute walk, because once the reader sits on an attribute
        // IsEmptyElement reads false; c later tells whether content follows.
        bool c = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            // Each attribute is handled on its own: if parsing throws, only that attribute goes to
            // xtraProperty, and its field keeps its earlier value.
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
                        // Text such as -1, 1.5 or 4294967296 makes XmlConvert.ToUInt32 throw,
                        // which leaves fail unchanged.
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
                        // Uses dn as it stands when rn is reached, so an empty rn that precedes dn
                        // in the element stays empty instead of being derived.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // A value of 256 or higher, or a negative one, throws here, so @try stays
                        // at its previous value.
                        @try = XmlConvert.ToByte(r.Value);
                        break;
                    case "ts":
                        ts = r.Value;
                        break;
                    default:
                        // Unknown attribute names are stored with the first character upper-cased.
                        // If this Add throws, the catch stores the same key through the indexer
                        // instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch(Exception ex) {
                // This stores the raw text of a value that failed to parse.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        if (c) {
            return;
        }
        
        // Read leaves the attributes and moves into the content. Non-element nodes are skipped,
        // and the first EndElement ends the loop, so each child must consume its own nested
        // content.
        while(r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            
            // The element name selects the child's type; the child is added to child before it
            // loads itself with the same handle.
            AciBase child_AciBase = ClassFactory.CreateObject(r.Name);
            child.Add(child_AciBase);
            child_AciBase.LoadFromXml(r, Acihandle);
        }
    }
    
    public override string MakeRn() {
        // The local rn hides the rn field, so this only returns a name and leaves the field alone.
        // Id policyDeploymentDone gives pconsResolveCompleteRefTask-policyDeploymentDone; a null
        // id gives pconsResolveCompleteRefTask- with nothing after the dash.
        string rn = "";
        rn = string.Format("pconsResolveCompleteRefTask-{0}", id);
        return rn;
    }

    /// <summary>
    /// Always returns the fixed text None, never a null reference; the format string has no
    /// placeholders, so string.Format returns it unchanged.
    /// </summary>
    public string MakePDn() {
        string pDn = "";
        pDn = string.Format("None");        
        return pDn;
    }

}

}
