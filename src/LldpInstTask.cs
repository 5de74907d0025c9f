#pragma warning disable 1591

namespace Calranex.Aci {
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;




/// <summary>
/// Every property below is a getter only, so within this class the fields change only in
/// LoadFromXml; the base class supplies dn, rn, status, child, xtraProperty and dirtyMask0.
/// </summary>
public class LldpInstTask : ManagedObject {

    private String childAction;

    private String data;

    private String descr;

    private String endTs;

    /// <summary>
    /// Parsed with XmlConvert.ToUInt32, so values outside 0 to 4294967295 or non-numeric text end
    /// up in xtraProperty instead.
    /// </summary>
    private UInt32 fail;

    private String id;

    private String invErrCode;

    private String invErrDescr;

    private String invRslt;

    private String lcOwn;

    private String modTs;

    private String oDn;

    private String operSt;

    private String originMinority;

    private UInt32 runId;

    private String startTs;

    /// <summary>
    /// A byte, so a "try" value above 255 overflows in XmlConvert.ToByte and is kept as raw text in
    /// xtraProperty, leaving this field at 0.
    /// </summary>
    private byte _try;

    private String ts;

    /// <summary>
    /// Value 15 sets the four lowest bits of dirtyMask0 when MarkDirty runs.
    /// </summary>
    private const UInt32 FLD_MASK0 = 15u;

    private static Dictionary<String, Int32> propertyIndex;

    public LldpInstTask() {
    }

    /// <summary>
    /// The parent link is set first and then this object registers itself with the parent, so pMo
    /// must not be null.
    /// </summary>
    public LldpInstTask(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Overwrites the whole mask rather than OR-ing into it, so any other bits in dirtyMask0 are
    /// cleared.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }


    /// <summary>
    /// Unlike the other properties this one is not public, yet WriteXml still emits it as an
    /// attribute.
    /// </summary>
    protected internal String ChildAction {
        get { return childAction; }
    }


    public String Data {
        get { return data; }
    }

    public String Descr {
        get { return descr; }
    }

    public String EndTs {
        get { return endTs; }
    }

    public UInt32 Fail {
        get { return fail; }
    }

    public String Id {
        get { return id; }
    }

    public String InvErrCode {
        get { return invErrCode; }
    }

    public String InvErrDescr {
        get { return invErrDescr; }
    }

    public String InvRslt {
        get { return invRslt; }
    }

    public String LcOwn {
        get { return lcOwn; }
    }

    public String ModTs {
        get { return modTs; }
    }

    public String ODn {
        get { return oDn; }
    }

    public String OperSt {
        get { return operSt; }
    }

    public String OriginMinority {
        get { return originMinority; }
    }

    public UInt32 RunId {
        get { return runId; }
    }

    public String StartTs {
        get { return startTs; }
    }

    public byte Try {
        get { return _try; }
    }

    public String Ts {
        get { return ts; }
    }

    /// <summary>
    /// The cast to AciBase throws InvalidCastException for an object of any other type; nothing
    /// here sets the child's parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
       base.child.Add((AciBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
        // EncodeLocalName leaves "lldpInstTask" unchanged because every character in it is already
        // valid in an XML name.
        WriteXml(w, XmlConvert.EncodeLocalName("lldpInstTask"), option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
        // With Dirty and a clean object nothing is written at all, not even the element or its
        // children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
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
            // dn and rn come from the base class and are written in alphabetical order with this
            // class's own fields.
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("endTs", endTs);
        }
        if (option == WriteXmlOption.All) {
            // XmlConvert gives culture-independent digits, matching the XmlConvert.ToUInt32 parse
            // in LoadFromXml.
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
            // When rn is empty, rn is derived from dn by deleting everything up to the last slash
            // that is outside square brackets. The balancing group d counts open brackets, and
            // (?(d)(?!)) rejects a slash while any bracket is still open. Example: dn
            // "topology/pod-1/lldpInstTask-[a/b]" yields "lldpInstTask-[a/b]". If dn has no such
            // slash, the regex does not match and rn equals dn.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
            w.WriteAttributeString("try", XmlConvert.ToString(_try));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("ts", ts);
        }

        // Children are written for every option that passed the dirty check, so a Dirty write of a
        // dirty object holds only child elements.
        childWriteXml(w,option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
        // Read before moving to the attributes, because once the reader sits on an attribute
        // IsEmptyElement no longer describes the element.
        var isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);

        while(r.MoveToNextAttribute()) {
            // Any exception from a case, such as a FormatException for fail="abc", lands in the
            // catch, which stores the raw string in xtraProperty under the name passed through
            // Utils.FirstCharUpper.
            try{switch (r.Name) {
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
                    // dn must be read before rn for the rn fallback to work, which depends on the
                    // attribute order in the input.
                    dn = r.Value;
                break;
                case "endTs":
                    endTs = r.Value;
                break;
                case "fail":
                    // Parse failures leave fail at its previous value and move the text to
                    // xtraProperty through the catch below.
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
                    // Same bracket-aware stripping as in WriteXml; if rn is empty and dn has not
                    // yet been read, rn stays empty.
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
                    _try = XmlConvert.ToByte(r.Value);
                break;
                case "ts":
                    ts = r.Value;
                break;
                default:
                     // Unrecognised attributes are kept under a name passed through
                     // Utils.FirstCharUpper, so "foo" is stored as "Foo".
                     xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                break;
            }}catch{xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
        }
        // A self-closing element has no children and no end tag, so reading further would consume
        // the parent's nodes.
        if (isEmpty)
            return;
        // Text, whitespace and comments are skipped; the first end tag met is this element's own,
        // because each child's LoadFromXml consumes its own subtree.
        while (r.Read())
        {
            if (r.NodeType != XmlNodeType.Element)
            {
                if(r.NodeType == XmlNodeType.EndElement)
                  break;
                continue;
            }

            // The child type is chosen by element name, added to child before it loads, and given
            // the same handle as this object.
            AciBase m = ClassFactory.CreateObject(r.Name);
            child.Add(m);
            m.LoadFromXml(r, Acihandle);
        }

    }


    /// <summary>
    /// Example: id "nodeStart" gives "lldpInstTask-nodeStart", matching the "lldpInstTask-{id}"
    /// pattern in Meta; a null id gives "lldpInstTask-".
    /// </summary>
    public override string MakeRn() {
        return String.Format("lldpInstTask-{0}",id);
    }

    public string MakePDn() {
        // Returns the fixed text "None" whatever the object's state.
        return String.Format("None");
    }

    /// <summary>
    /// Holds the same single privilege that Meta receives.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {"admin"}

    ;

    /// <summary>
    /// Carries 0 and 512 in the argument positions where DnMeta, ODnMeta and RnMeta carry 0 and 256
    /// and most others carry null.
    /// </summary>
    public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}

    , new string[] {"0-4294967295"}

    );

    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}

    , new string[] {"0-4294967295"}

    );

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}

    , new string[] {"0-4294967295"}

    );

    /// <summary>
    /// The pattern accepts yyyy-MM-ddTHH:mm:ss with optional three-digit fractions and an optional
    /// offset that must start with "+"; it is not anchored, and "never" is listed as an allowed
    /// constant.
    /// </summary>
    public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"

    , new string[] {"defaultValue","never"}

    , new string[] {"0-4294967295"}

    );

    public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}

    , new string[] {"0-4294967295"}

    );

    /// <summary>
    /// The only property with Naming access, which matches id being the sole input to MakeRn.
    /// </summary>
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue","nodeStart","none"}

    , new string[] {"0-4294967295"}

    );

    /// <summary>
    /// Lists the allowed invErrCode constants; LoadFromXml stores whatever string arrives without
    /// checking it against this list.
    /// </summary>
    public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none"}

    , new string[] {"0-4294967295"}

    );

    public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}

    , new string[] {"0-4294967295"}

    );

    /// <summary>
    /// Allows up to 32 comma-terminated tokens from the listed set plus one optional final token,
    /// so up to 33 values in one string.
    /// </summary>
    public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}"

    , new string[] {}

    , new string[] {"0-4294967295"}

    );

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}

    , new string[] {"0-4294967295"}

    );

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"

    , new string[] {"defaultValue","never"}

    , new string[] {"0-4294967295"}

    );

    public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}

    , new string[] {"0-4294967295"}

    );

    /// <summary>
    /// OperSt values are limited to these nine constants in the metadata only; the field itself is
    /// a plain string.
    /// </summary>
    public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended"}

    , new string[] {"0-4294967295"}

    );

    public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}

    , new string[] {"0-4294967295"}

    );

    /// <summary>
    /// Same 0 and 256 arguments as DnMeta, since rn is usually a suffix of dn.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}

    , new string[] {"0-4294967295"}

    );

    public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}

    , new string[] {"0-4294967295"}

    );

    public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"

    , new string[] {"defaultValue","never"}

    , new string[] {"0-4294967295"}

    );

    /// <summary>
    /// The only ReadWrite property here; its pattern allows up to three comma-separated values
    /// drawn from created, modified and deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"

    , new string[] {}

    , new string[] {"0-4294967295"}

    );

    /// <summary>
    /// Declared as byte, matching the _try field and XmlConvert.ToByte.
    /// </summary>
    public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}

    , new string[] {"0-4294967295"}

    );

    public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"

    , new string[] {"defaultValue","never"}

    , new string[] {"0-4294967295"}

    );

    /// <summary>
    /// Meta lists 20 property metas with OutputOnly access; childAction is written by WriteXml but
    /// has no entry here.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("LldpInstTask", "lldpInstTask", "lldpInstTask-{id}"
    , _VersionMeta.Version102j
    , AciMoMeta.AccessType.OutputOnly, new string[]{}

    , new string[] {"admin"}

    , new AciPropertyMeta[] {
        LldpInstTask.DataMeta, LldpInstTask.DescrMeta, LldpInstTask.DnMeta, LldpInstTask.EndTsMeta, LldpInstTask.FailMeta, LldpInstTask.IdMeta, LldpInstTask.InvErrCodeMeta, LldpInstTask.InvErrDescrMeta, LldpInstTask.InvRsltMeta, LldpInstTask.LcOwnMeta, LldpInstTask.ModTsMeta, LldpInstTask.ODnMeta, LldpInstTask.OperStMeta, LldpInstTask.OriginMinorityMeta, LldpInstTask.RnMeta, LldpInstTask.RunIdMeta, LldpInstTask.StartTsMeta, LldpInstTask.StatusMeta, LldpInstTask.TryMeta, LldpInstTask.TsMeta}
);

}

}
#pragma warning restore 1591
