/*
 * Holds one task record of a managed-object tree, which it reads from XML and writes back to XML,
 * and describes each of its attributes through static metadata. LoadFromXml fills the private
 * fields from an element's attributes and keeps unknown or unparsable attributes in xtraProperty.
 * It then builds one child object per nested element through ClassFactory. The read-only
 * properties expose those fields, and no setter in the class changes them afterward. WriteXml
 * emits the same attribute names followed by the children, and MakeRn derives the relative name
 * from id.
 */
using System;

using System.Xml;
using System.Text.RegularExpressions; 

namespace Calranex.Aci {
/// <summary>
/// The fields are assigned only inside LoadFromXml, so an instance built by either constructor
/// holds null strings and zero numbers until XML is loaded into it.
/// </summary>
public class DbgacTenantSpaceCmnTask : ManagedObject {

    /// <summary>
    /// childAction is read and written like the other attributes, but it has no property metadata
    /// and its getter is protected internal.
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
    /// <summary>
    /// The leading underscore is needed because try is a C# keyword; the field is a byte, so loaded
    /// values must lie between 0 and 255.
    /// </summary>
    private byte _try;
    private string ts;



    /// <summary>
    /// Leaves the object detached; to put it in a tree, use the other constructor or set the parent
    /// and add it to that parent yourself.
    /// </summary>
    public DbgacTenantSpaceCmnTask () {
    }

    /// <summary>
    /// Links both ways: the child records its parent, and then the parent adds the child to its
    /// collection. A null pMo throws NullReferenceException at the AddManagedObject call at the
    /// latest.
    /// </summary>
    public DbgacTenantSpaceCmnTask (ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

	/// <summary>
	/// Names the same single privilege as the Meta description below, admin.
	/// </summary>
	public static string[] AccessPrivilege = {
                        "admin"};

    /// <summary>
    /// Each AciPropertyMeta pairs the property name with its XML attribute name, .NET type, version
    /// tag and access kind. The later arguments differ only where a property carries two numbers (0
    /// and 512 here), a pattern or a list of named values.
    /// </summary>
    public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data",
                "data", 
            typeof(string), 
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            512,
            null,
            new String[] {},
            new String[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr",
                "descr", 
            typeof(string), 
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new String[] {},
            new String[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
                "dn", 
            typeof(string), 
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new String[] {},
            new String[] { "0-4294967295" }
    );

    /// <summary>
    /// The pattern accepts the form YYYY-MM-DDTHH:MM:SS, optionally followed by three fractional
    /// digits and a +HH:MM offset; only a plus sign is written into the offset part. ModTs, StartTs
    /// and Ts use the identical pattern, each beside the named values defaultValue and never.
    /// </summary>
    public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs",
                "endTs", 
            typeof(string), 
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new String[] {"defaultValue", "never"},
            new String[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail",
                "fail", 
            typeof(uint), 
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new String[] {},
            new String[] { "0-4294967295" }
    );

    /// <summary>
    /// Id is the only Naming property; its value fills the {id} slot of the rn format in Meta and
    /// in MakeRn.
    /// </summary>
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id",
                "id", 
            typeof(string), 
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null,
            null,
            null,
            new String[] {"AcSendDbgProfile", "defaultValue", "none"},
            new String[] { "0-4294967295" }
    );

    /// <summary>
    /// LoadFromXml stores this string as received and does not check it against the listed codes.
    /// </summary>
    public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode",
                "invErrCode", 
            typeof(string), 
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new String[] {"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"},
            new String[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr",
                "invErrDescr", 
            typeof(string), 
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new String[] {},
            new String[] { "0-4294967295" }
    );

    /// <summary>
    /// The pattern allows up to 32 comma-terminated result names followed by one optional final
    /// name, so one value holds at most 33 names, for example timeout,task-reset.
    /// </summary>
    public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt",
                "invRslt", 
            typeof(string), 
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",
            new String[] {},
            new String[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",
                "lcOwn", 
            typeof(string), 
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new String[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
            new String[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
                "modTs", 
            typeof(string), 
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new String[] {"defaultValue", "never"},
            new String[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn",
                "oDn", 
            typeof(string), 
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new String[] {},
            new String[] { "0-4294967295" }
    );

    /// <summary>
    /// This list of states is descriptive only, because nothing in this class compares operSt
    /// against it.
    /// </summary>
    public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt",
                "operSt", 
            typeof(string), 
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new String[] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"},
            new String[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority",
                "originMinority", 
            typeof(string), 
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new String[] {"defaultValue", "false", "no", "true", "yes"},
            new String[] { "0-4294967295" }
    );

    /// <summary>
    /// Rn is read into rn and, when the attribute is empty, derived from dn, as shown in
    /// LoadFromXml and WriteXml.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
                "rn", 
            typeof(string), 
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new String[] {},
            new String[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId",
                "runId", 
            typeof(uint), 
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new String[] {},
            new String[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs",
                "startTs", 
            typeof(string), 
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new String[] {"defaultValue", "never"},
            new String[] { "0-4294967295" }
    );

    /// <summary>
    /// Status is the only ReadWrite property here. Its pattern admits up to three comma-separated
    /// names from created, modified and deleted, such as created,modified, and also admits an empty
    /// string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
                "status", 
            typeof(string), 
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new String[] {},
            new String[] { "0-4294967295" }
    );

    /// <summary>
    /// Because the type is byte, XmlConvert.ToByte in LoadFromXml limits the value to 0..255, even
    /// though the range list repeats the 0-4294967295 span used by every property.
    /// </summary>
    public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try",
                "try", 
            typeof(byte), 
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new String[] {},
            new String[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts",
                "ts", 
            typeof(string), 
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new String[] {"defaultValue", "never"},
            new String[] { "0-4294967295" }
    );



    /// <summary>
    /// Sets the low four bits.
    /// </summary>
    private const uint FLD_MASK0 = 0xfU;

    /// <summary>
    /// Assigns the whole mask instead of OR-ing into it, so any other bits already in dirtyMask0
    /// are cleared.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }


    /// <summary>
    /// Class-level metadata: the XML element name, the rn format with its {id} slot, output-only
    /// access, the admin privilege and the 20 property descriptions in alphabetical order.
    /// childAction is read and written but has no entry here.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("DbgacTenantSpaceCmnTask",
                "dbgacTenantSpaceCmnTask",
                "dbgacTenantSpaceCmnTask-{id}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new String[] {},       
            new String[] {"admin"},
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
    /// The getters only expose what LoadFromXml stored; an attribute absent from the XML reads as
    /// null for strings and as 0 for Fail, RunId and Try.
    /// </summary>
    protected internal String ChildAction {
        get {
            return childAction;
        }       
    }
    
    public String Data {
        get {
            return data;
        }  
    }
    
    public String Descr {
        get {
            return descr;
        }  
    }
    
    public String EndTs {
        get {
            return endTs;
        }  
    }
    
    public uint Fail {
        get {
            return fail;
        }  
    }
    
    public String Id {
        get {
            return id;
        }  
    }
    
    public String InvErrCode {
        get {
            return invErrCode;
        }  
    }
    
    public String InvErrDescr {
        get {
            return invErrDescr;
        }  
    }
    
    public String InvRslt {
        get {
            return invRslt;
        }  
    }
    
    public String LcOwn {
        get {
            return lcOwn;
        }  
    }
    
    public String ModTs {
        get {
            return modTs;
        }  
    }
    
    public String ODn {
        get {
            return oDn;
        }  
    }
    
    public String OperSt {
        get {
            return operSt;
        }  
    }
    
    public String OriginMinority {
        get {
            return originMinority;
        }  
    }
    
    public uint RunId {
        get {
            return runId;
        }  
    }
    
    public String StartTs {
        get {
            return startTs;
        }  
    }
    
    public byte Try {
        get {
            return _try;
        }  
    }
    
    public String Ts {
        get {
            return ts;
        }  
    }

    /// <summary>
    /// Appends to child without setting a parent on mo, unlike the constructor that takes a parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    /// <summary>
    /// Uses the same element name as Meta, so the output can be read back by LoadFromXml.
    /// </summary>
    public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {   
        WriteXml(w, "dbgacTenantSpaceCmnTask", option);
    } 

    /// <summary>
    /// Writes one element carrying 21 attributes and then the children. With WriteXmlOption.Dirty
    /// the element is skipped unless IsDirty() is true. Every attribute test asks for All, so any
    /// other option, Dirty included, writes only the element and its children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) 
            return;
        w.WriteStartElement(localName);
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
        // XmlConvert.ToString produces culture-invariant digits, so fail 7 becomes "7", which
        // XmlConvert.ToUInt32 accepts when the XML is loaded again.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("fail", XmlConvert.ToString(fail));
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
        // When rn is empty but dn is set, rn is cut from dn. The balancing group d counts open
        // square brackets, and the pattern removes everything up to the last slash outside
        // brackets. For uni/tn-a/x-[p/q] the prefix uni/tn-a/ goes, leaving x-[p/q]. A dn without
        // such a slash is left whole.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("runId", XmlConvert.ToString(runId));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("startTs", startTs);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("try", XmlConvert.ToString(_try));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("ts", ts);
        
        // Children come after all attributes so they nest inside this element; WriteEndElement
        // must follow them to close it.
        childWriteXml(w, option);
        w.WriteEndElement();

    }

    /// <summary>
    /// Reads attributes first and then nested elements. For an empty element it returns right after
    /// the attributes; otherwise it returns with the reader on this element's end tag.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Must be captured before moving onto attributes, because IsEmptyElement is false once the
        // reader sits on an attribute node. Without this, an empty element would fall into the
        // child loop and read past itself into whatever follows.
        var empty  = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Attribute order matters for rn: it can be derived only if dn was read earlier. Otherwise
        // dn is still null here and an empty rn stays empty.
        while (r.MoveToNextAttribute()) {
            // Any exception inside a case, such as a FormatException or OverflowException from
            // XmlConvert or a failing xtraProperty.Add, sends the raw value to xtraProperty
            // through the catch below.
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
                        // Accepts 0 to 4294967295. A negative number or text such as abc throws,
                        // and the raw value is kept in xtraProperty instead.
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
                        // Same dn-based derivation as in WriteXml; a non-empty rn attribute is
                        // kept exactly as given.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // A value such as 300 overflows a byte and throws, so it survives only as
                        // text in xtraProperty.
                        _try = XmlConvert.ToByte(r.Value);
                        break;
                    case "ts":
                        ts = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept instead of dropped, keyed by
                        // Utils.FirstCharUpper of the attribute name; WriteXml in this class names
                        // none of them.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                // Assigns through the indexer instead of Add, so the value that failed to convert
                // is still kept as text under the same kind of key.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }

        }
        // An element written as <x/> has no content and no end tag, so reading further would
        // consume nodes that belong after it.
        if (empty) return;

        // Text, comments and whitespace are skipped; each nested element becomes a child created
        // from its element name and loaded with the same handle.
        while(r.Read()) {
            // Relies on each child's LoadFromXml consuming through its own end tag, as this
            // class's method does, so the first end tag met here is this element's own.
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
                // The child is added to the list before it loads, so it stays in child even if its
                // loading throws partway.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
        }
    }


    /// <summary>
    /// Fills the rn format from Meta with id: id none gives dbgacTenantSpaceCmnTask-none, and a
    /// null id leaves nothing after the dash.
    /// </summary>
    public override string MakeRn() {
        return string.Format(@"dbgacTenantSpaceCmnTask-{0}", id);
    }

    /// <summary>
    /// Returns the fixed text None; the format string has no placeholders, so nothing about this
    /// object enters the result.
    /// </summary>
    public string MakePDn() {
        return String.Format(@"None");
    }

    
} //End of class DbgacTenantSpaceCmnTask
} //End of namespace Calranex.Aci
