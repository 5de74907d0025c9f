using System;
using System.Xml;

namespace Calranex.Aci {
    ///<summary>
    /// A concrete representation of the Calranex APIC "vnsLDevInstTask" Managed Object. </summary>
public class VnsLDevInstTask : ManagedObject {
    /// <summary>
    /// Fields start at defaults: strings are null, and fail, runId and try are 0.
    /// </summary>
    public VnsLDevInstTask() : base() {
    }

    /// <summary>
    /// Links both ways: the parent reference is set on this object and the object is added to the
    /// parent's collection. The naming id is not set here, so it stays null until loaded.
    /// </summary>
    public VnsLDevInstTask(ManagedObject pMo) : base() {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Sets the same four bits as FLD_MASK0, so a Dirty-mode write treats the task as changed.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = (uint) 15u ;
    }

    protected internal string ChildAction {
        get {
            return childAction ;
        }
    }

    public string Data {
        get {
            return data ;
        }
    }

    public string Descr {
        get {
            return descr ;
        }
    }

    public string EndTs {
        get {
            return endTs ;
        }
    }

    /// <summary>
    /// Stays 0 when the attribute is missing or does not parse as a uint.
    /// </summary>
    public uint Fail {
        get {
            return fail ;
        }
    }

    public string Id {
        get {
            return id ;
        }
    }

    public string InvErrCode {
        get {
            return invErrCode ;
        }
    }

    public string InvErrDescr {
        get {
            return invErrDescr ;
        }
    }

    public string InvRslt {
        get {
            return invRslt ;
        }
    }

    public string LcOwn {
        get {
            return lcOwn ;
        }
    }

    public string ModTs {
        get {
            return modTs ;
        }
    }

    public string ODn {
        get {
            return oDn ;
        }
    }

    public string OperSt {
        get {
            return operSt ;
        }
    }

    public string OriginMinority {
        get {
            return originMinority ;
        }
    }

    public uint RunId {
        get {
            return runId ;
        }
    }

    public string StartTs {
        get {
            return startTs ;
        }
    }

    /// <summary>
    /// Byte range 0 to 255; the field name carries an underscore because try is a C# keyword.
    /// </summary>
    public byte Try {
        get {
            return try_ ;
        }
    }

    public string Ts {
        get {
            return ts ;
        }
    }

    /// <summary>
    /// The cast fails at run time for a ManagedObject that is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo) ;
    }

    /// <summary>
    /// Only admin, a narrower list than the device instance it belongs under.
    /// </summary>
    public static string[] AccessPrivilege = {
        "admin"
    };

    /// <summary>
    /// The text may be from 0 to 512 characters long, and empty is allowed.
    /// </summary>
    public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[]{}, new string[]{
                "0-4294967295"
            });

    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
            });

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{
                "0-4294967295"
            });

    public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
                "defaultValue",
                "never"
            }, new string[]{
                "0-4294967295"
            });

    /// <summary>
    /// Declared as uint in both the meta and the field, so the wire text must be a plain unsigned
    /// decimal.
    /// </summary>
    public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
            });

    /// <summary>
    /// The only naming property; its value becomes the rn suffix, so "none" gives
    /// "vnsLDevInstTask-none".
    /// </summary>
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{
                "VDevUpdGraphInst",
                "defaultValue",
                "none"
            }, new string[]{
                "0-4294967295"
            });

    /// <summary>
    /// A closed list of codes; "none" and "communication-error" are the two entries without the
    /// ERR- prefix.
    /// </summary>
    public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
                "ERR-FILTER-illegal-format",
                "ERR-FSM-no-such-state",
                "ERR-HTTP-set-error",
                "ERR-HTTPS-set-error",
                "ERR-MO-CONFIG-child-object-cant-be-configured",
                "ERR-MO-META-no-such-object-class",
                "ERR-MO-PROPERTY-no-such-property",
                "ERR-MO-PROPERTY-value-out-of-range",
                "ERR-MO-access-denied",
                "ERR-MO-deletion-rule-violation",
                "ERR-MO-duplicate-object",
                "ERR-MO-illegal-containment",
                "ERR-MO-illegal-creation",
                "ERR-MO-illegal-iterator-state",
                "ERR-MO-illegal-object-lifecycle-transition",
                "ERR-MO-naming-rule-violation",
                "ERR-MO-object-not-found",
                "ERR-MO-resource-allocation",
                "ERR-aaa-config-modify-error",
                "ERR-acct-realm-set-error",
                "ERR-add-ctrlr",
                "ERR-admin-passwd-set",
                "ERR-api",
                "ERR-auth-issue",
                "ERR-auth-realm-set-error",
                "ERR-authentication",
                "ERR-authorization-required",
                "ERR-connect",
                "ERR-create-domain",
                "ERR-create-keyring",
                "ERR-create-role",
                "ERR-create-user",
                "ERR-delete-domain",
                "ERR-delete-role",
                "ERR-delete-user",
                "ERR-domain-set-error",
                "ERR-http-initializing",
                "ERR-incompat-ctrlr-version",
                "ERR-internal-error",
                "ERR-invalid-args",
                "ERR-ldap-delete-error",
                "ERR-ldap-get-error",
                "ERR-ldap-group-modify-error",
                "ERR-ldap-group-set-error",
                "ERR-ldap-set-error",
                "ERR-missing-method",
                "ERR-modify-ctrlr-access",
                "ERR-modify-ctrlr-dvs-version",
                "ERR-modify-ctrlr-rootcont",
                "ERR-modify-ctrlr-scope",
                "ERR-modify-ctrlr-trig-inventory",
                "ERR-modify-domain",
                "ERR-modify-domain-enfpref",
                "ERR-modify-role",
                "ERR-modify-user",
                "ERR-modify-user-domain",
                "ERR-modify-user-role",
                "ERR-no-buf",
                "ERR-passwd-set-failure",
                "ERR-provider-group-modify-error",
                "ERR-provider-group-set-error",
                "ERR-radius-global-set-error",
                "ERR-radius-group-set-error",
                "ERR-radius-set-error",
                "ERR-request-timeout",
                "ERR-role-set-error",
                "ERR-secondary-node",
                "ERR-service-not-ready",
                "ERR-set-password-strength-check",
                "ERR-store-pre-login-banner-msg",
                "ERR-tacacs-enable-error",
                "ERR-tacacs-global-set-error",
                "ERR-tacacs-group-set-error",
                "ERR-tacacs-set-error",
                "ERR-user-account-expired",
                "ERR-user-set-error",
                "ERR-xml-parse-error",
                "communication-error",
                "none"
            }, new string[]{
                "0-4294967295"
            });

    public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
            });

    /// <summary>
    /// Up to 32 comma-ended result words followed by at most one final word, so one to 33 words fit
    /// and an empty string also matches. For example, "timeout,task-reset" passes.
    /// </summary>
    public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{}, new string[]{
                "0-4294967295"
            });

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
                "defaultValue",
                "implicit",
                "local",
                "policy",
                "replica",
                "resolveOnBehalf"
            }, new string[]{
                "0-4294967295"
            });

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
                "defaultValue",
                "never"
            }, new string[]{
                "0-4294967295"
            });

    public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{
                "0-4294967295"
            });

    /// <summary>
    /// A closed list of task states, including defaultValue.
    /// </summary>
    public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
                "cancelled",
                "completed",
                "crashsuspect",
                "defaultValue",
                "failed",
                "indeterminate",
                "processing",
                "scheduled",
                "suspended"
            }, new string[]{
                "0-4294967295"
            });

    /// <summary>
    /// Accepts both the true/false and the yes/no spellings, plus defaultValue.
    /// </summary>
    public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
                "defaultValue",
                "false",
                "no",
                "true",
                "yes"
            }, new string[]{
                "0-4294967295"
            });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{
                "0-4294967295"
            });

    public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
            });

    public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
                "defaultValue",
                "never"
            }, new string[]{
                "0-4294967295"
            });

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{
                "0-4294967295"
            });

    /// <summary>
    /// The metadata gives the type as byte while the range text below reads 0-4294967295. Parsing
    /// uses byte, so anything above 255 takes the failure path.
    /// </summary>
    public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
                "0-4294967295"
            });

    public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
                "defaultValue",
                "never"
            }, new string[]{
                "0-4294967295"
            });

    /// <summary>
    /// The empty child list means no nested classes are declared for a task, although the loader
    /// still accepts any child element.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VnsLDevInstTask", "vnsLDevInstTask", "vnsLDevInstTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{
                "admin"
            }, new AciPropertyMeta[]{
                DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta
            });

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

    private byte try_;

    private string ts;

    private const uint FLD_MASK0 = 15u;


    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "vnsLDevInstTask", option);
    }

    /// <summary>
    /// In Dirty mode a task that is not dirty writes nothing, and neither do its children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return ;
        }
        w.WriteStartElement(localName);
        // Attributes appear only in All mode; null strings become empty attributes rather than
        // being left out.
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("data", data);
        if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("endTs", endTs);
        // Numbers use XmlConvert, which is culture-invariant, so 1234 is always written as "1234"
        // with no group separator.
        if (option == WriteXmlOption.All) w.WriteAttributeString("fail", XmlConvert.ToString(fail));
        if (option == WriteXmlOption.All) w.WriteAttributeString("id", id);
        if (option == WriteXmlOption.All) w.WriteAttributeString("invErrCode", invErrCode);
        if (option == WriteXmlOption.All) w.WriteAttributeString("invErrDescr", invErrDescr);
        if (option == WriteXmlOption.All) w.WriteAttributeString("invRslt", invRslt);
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("oDn", oDn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", operSt);
        if (option == WriteXmlOption.All) w.WriteAttributeString("originMinority", originMinority);
        // When rn is empty it is derived from dn by cutting everything up to the last slash. For
        // example, dn "x/y/vnsLDevInstTask-none" gives "vnsLDevInstTask-none".
        if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("runId", XmlConvert.ToString(runId));
        if (option == WriteXmlOption.All) w.WriteAttributeString("startTs", startTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
        // A byte is written as 0 to 255, which matches what ToByte reads back in.
        if (option == WriteXmlOption.All) w.WriteAttributeString("try", XmlConvert.ToString(try_));
        if (option == WriteXmlOption.All) w.WriteAttributeString("ts", ts);
        childWriteXml(w, option) ;
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Must be read while the reader is still on the element; after the attribute moves, it
        // answers for the attribute node instead.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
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
                      // A bad value such as "-1" or "abc" throws a FormatException, and an
                      // over-large one such as "4294967296" throws an OverflowException. Either
                      // way the catch stores the raw text as "Fail" in the extra properties and
                      // the field stays 0.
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
                      // This fallback depends on dn having been read before rn in the same
                      // element.
                      this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                      break;
                  case "runId":
                      // Has the same failure path as fail: the raw text goes to the extra
                      // properties as "RunId".
                      this.runId = XmlConvert.ToUInt32(r.Value);
                      break;
                  case "startTs":
                      this.startTs = r.Value;
                      break;
                  case "status":
                      this.status = r.Value;
                      break;
                  case "try":
                      // A value of "256" overflows the byte, so it is stored as "Try" among the
                      // extra properties while try_ keeps its earlier value.
                      this.try_ = XmlConvert.ToByte(r.Value);
                      break;
                  case "ts":
                      this.ts = r.Value;
                      break;
                  default:
                      // Unrecognised attributes are stored under their name with the first letter
                      // raised.
                      this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                      break;
                }
            }
            catch {
                // Any exception from a parse or an assignment above ends up here, so the load goes
                // on with the next attribute.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no end tag to stop at, so reading on would eat into the
        // parent's content.
        if (empty) {
            return ;
        }
        while (r.Read()) {
            // Nested children consume their own end tags, so the first end tag seen here closes
            // this task.
            if (r.NodeType == XmlNodeType.EndElement) {
                return ;
            }
            else if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // Chooses the class by element name; the cast to AciBase is checked only at run time
            // through dynamic.
            AciBase childMo = (dynamic)ClassFactory.CreateObject(r.Name);
            child.Add(childMo);
            childMo.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn() {
        // A null id gives "vnsLDevInstTask-", because string.Format writes null as empty.
        return string.Format("vnsLDevInstTask-{0}", id);
    }

    public string MakePDn() {
        return string.Format("None");
    }
}
}
