/*
 * Represents one switch-policy task record that is filled from XML and written back as XML;
 * outside code can only read its values. LoadFromXml copies known attributes into private fields,
 * keeps unknown or unconvertible attributes as raw strings in xtraProperty, and then builds any
 * nested elements as child objects through ClassFactory. WriteXml emits the same attributes under
 * an hvsExtPolTask element, followed by the children. Static meta objects record each property's
 * type, access kind and allowed values. MakeRn derives the relative name from id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
/// <summary>
///This is a logging object used for tracking errors/issues in policies on the switches. 
///
/// </summary>
public class HvsExtPolTask:ManagedObject
{
    /// <summary>
    /// Creates a detached object; its string fields stay null and its numbers zero until
    /// LoadFromXml fills them.
    /// </summary>
    public HvsExtPolTask():base(){}
    /// <summary>
    /// Links the object both ways: it records pMo as its parent, then registers itself with pMo.
    /// pMo must not be null, since AddManagedObject is called on it.
    /// </summary>
    public HvsExtPolTask(ManagedObject pMo):base()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }





    /// <summary>
    /// Sets the four low bits of dirtyMask0, so IsDirty can report a change and a WriteXml call
    /// with WriteXmlOption.Dirty is not skipped.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Holds the same single privilege that Meta lists for this class.
    /// </summary>
    public static string[] AccessPrivilege = {"admin"};


#region PropertiesGetter
    /// <summary>
    /// childAction has no entry in Meta, unlike the other read properties, but LoadFromXml and
    /// WriteXml still read and write it as an attribute.
    /// </summary>
    protected internal string ChildAction {
        get {
            return childAction;
        }
    }



    /// <summary>
    /// Every property in this region is get-only and the setter region is empty, so within this
    /// class values arrive only through LoadFromXml.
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
    /// Read with XmlConvert.ToUInt32 and written with XmlConvert.ToString, so the text round-trips
    /// without culture formatting across 0 to 4294967295.
    /// </summary>
    public uint Fail {
        get {
            return fail;
        }
    }



    /// <summary>
    /// id is the only property whose meta is marked Naming, and it is the value MakeRn puts into
    /// the relative name.
    /// </summary>
    public string Id {
        get {
            return id;
        }
    }



    /// <summary>
    /// The codes this can hold are listed in InvErrCodeMeta.
    /// </summary>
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



    /// <summary>
    /// Per InvRsltMeta, this holds a comma-separated list of result keywords, such as
    /// "timeout,failure".
    /// </summary>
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



    /// <summary>
    /// The states this can hold, from scheduled and processing to completed, failed or cancelled,
    /// are listed in OperStMeta.
    /// </summary>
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



    /// <summary>
    /// Parsed as an unsigned 32-bit number, like Fail.
    /// </summary>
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





    public byte Try {
        get {
            return @try;
        }
    }





    public string Ts {
        get {
            return ts;
        }
    }

#endregion

#region PropertiesSetter
#endregion


    /// <summary>
    /// Add the child MO to this Mo
    ///</summary>
    ///<param name="mo">The MO object to add as a child</param>
    public void AddChild(ManagedObject mo) {
        // Casts mo to AciBase, so any ManagedObject that is not an AciBase throws
        // InvalidCastException. Unlike the parent constructor, this does not set mo's parent.
        child.Add((AciBase)mo);
    }





    /// <summary>
    ///<para> Writes the object's properties as XML to the given writer.</para>
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
        // Uses hvsExtPolTask as the element name, the same tag that Meta records for this class.
        WriteXml(w, "hvsExtPolTask", option);
    }


    /// <summary>
    ///<para> Writes the object's properties as XML to the given writer with custom Xml Root tag.</para>
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With Dirty, an unchanged object writes nothing at all, not even an empty element or its
        // children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // Every attribute is guarded by option == All. Any other option, including Dirty on a
        // dirty object, writes a bare element that still contains its children.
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
            // When rn is empty but dn is set, the regex removes the longest prefix that ends in a
            // slash outside square brackets. For example, dn "comp/ctrlr-[a/b]/hvsExtPolTask-5"
            // gives "hvsExtPolTask-5", because the slash inside the brackets is not counted. A dn
            // with no such slash is written unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
            w.WriteAttributeString("try", XmlConvert.ToString(@try));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("ts", ts);
        }
        // Children are written inside this element, after all attributes and before the end tag.
        childWriteXml(w, option);
        w.WriteEndElement();
    }



    ///<summary>
    ///<para> Reads the object's properties and its children from XML.</para>
    ///</summary>
    ///<param name="r">Reader positioned on the object's element</param>
    ///<param name="Acihandle">Handle to associate with the object</param>
    public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null){
        // Captured before the attribute loop, because once the reader moves onto an attribute,
        // IsEmptyElement no longer describes the element.
        bool empty = r.IsEmptyElement;
        SetHandle (Acihandle);
        // Walks every attribute of the element; a missing attribute leaves its field at its
        // earlier value.
        while(r.MoveToNextAttribute()) {
            try {
                switch(r.Name) {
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
                    // The fallback uses whatever dn holds at this moment, so it derives from the
                    // incoming dn only when the dn attribute comes before rn.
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
                    @try = XmlConvert.ToByte(r.Value);
                    break;
                case "ts":
                    ts = r.Value;
                    break;
                default:
                    // Attributes with no matching field are stored under their name with the first
                    // character uppercased, for example "foo" under "Foo".
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch {
                // A value that fails to convert, such as "300" for try (a byte) or a negative
                // number for fail or runId, is kept as a raw string in xtraProperty instead of
                // aborting the load. The field keeps its earlier value.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children or end tag, so reading on would consume the
        // parent's content.
        if (empty) {
            return;
        }
        // Each Read advances through the element's content; text, comments and other non-element
        // nodes are skipped.
        while(r.Read())
        {
            // The first end element reached here closes this object, because each child's
            // LoadFromXml is expected to consume its own subtree first.
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // The child is created from the element name and added before it loads, and it
            // receives the same handle, so the whole subtree shares one AciHandle.
            AciBase _child = (AciBase)ClassFactory.CreateObject(r.Name);
            child.Add(_child);
            _child.LoadFromXml(r, Acihandle);
        }
    }




    /// <summary>
    /// Follows the Meta pattern "hvsExtPolTask-{id}". For example, id "setExtPolInfo" gives
    /// "hvsExtPolTask-setExtPolInfo", and a null id gives "hvsExtPolTask-".
    /// </summary>
    public override string MakeRn() {
        return string.Format("hvsExtPolTask-{0}", id);
    }

    /// <summary>
    /// Returns the literal text "None" whatever the object's state.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }

#region Meta Information
        /// <summary>
        /// Each meta gives the property name, its XML attribute name, CLR type, version, access
        /// kind, two optional numbers, an optional pattern, allowed named values and a numeric
        /// range.
        /// </summary>
        public readonly static AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,
            new string[]{},
            new string[]{@"0-4294967295"});


        public readonly static AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null,
            new string[]{},
            new string[]{@"0-4294967295"});


        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[]{},
            new string[]{@"0-4294967295"});


        /// <summary>
        /// The pattern accepts yyyy-mm-ddThh:mm:ss with an optional three-digit fraction and an
        /// optional +hh:mm offset; "never" is also listed as a named value.
        /// </summary>
        public readonly static AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[]{"defaultValue", "never"},
            new string[]{@"0-4294967295"});


        public readonly static AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail",
            typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null,
            new string[]{},
            new string[]{@"0-4294967295"});


        /// <summary>
        /// Naming access marks id as the value that identifies the object inside its parent, and
        /// MakeRn uses it for that.
        /// </summary>
        public readonly static AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null,null,null,
            new string[]{"Update", "defaultValue", "none", "setExtPolInfo"},
            new string[]{@"0-4294967295"});


        public readonly static AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null,
            new string[]{"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"},
            new string[]{@"0-4294967295"});


        public readonly static AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null,
            new string[]{},
            new string[]{@"0-4294967295"});


        /// <summary>
        /// Up to 32 comma-terminated keywords followed by at most one more, so one list can hold at
        /// most 33 results.
        /// </summary>
        public readonly static AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,@"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",
            new string[]{},
            new string[]{@"0-4294967295"});


        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null,
            new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
            new string[]{@"0-4294967295"});


        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[]{"defaultValue", "never"},
            new string[]{@"0-4294967295"});


        public readonly static AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[]{},
            new string[]{@"0-4294967295"});


        public readonly static AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null,
            new string[]{"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"},
            new string[]{@"0-4294967295"});


        public readonly static AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null,
            new string[]{"defaultValue", "false", "no", "true", "yes"},
            new string[]{@"0-4294967295"});


        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[]{},
            new string[]{@"0-4294967295"});


        public readonly static AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId",
            typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null,
            new string[]{},
            new string[]{@"0-4294967295"});


        public readonly static AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[]{"defaultValue", "never"},
            new string[]{@"0-4294967295"});


        /// <summary>
        /// Status is the only property with ReadWrite access; its pattern allows up to three of
        /// created, modified and deleted, separated by commas.
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[]{},
            new string[]{@"0-4294967295"});


        public readonly static AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try",
            typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null,
            new string[]{},
            new string[]{@"0-4294967295"});


        public readonly static AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[]{"defaultValue", "never"},
            new string[]{@"0-4294967295"});

        /// <summary>
        /// Ties the class name, XML tag, naming pattern "hvsExtPolTask-{id}", output-only access,
        /// the "admin" privilege and all 20 property metas together; childAction is not among them.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("HvsExtPolTask", "hvsExtPolTask", "hvsExtPolTask-{id}", _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly, new string[]{},
            new string[]{"admin"},  new AciPropertyMeta[] {DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta}
        );
#endregion
/// <summary>
/// Backing fields for the getters above; only LoadFromXml assigns them in this class.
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
/// <summary>
/// The four low bits that MarkDirty copies into dirtyMask0.
/// </summary>
private const uint FLD_MASK0 = 0xFu;


        private static Dictionary<string, int> propertyIndex;
    }
}
