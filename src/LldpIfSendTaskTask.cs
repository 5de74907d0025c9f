/*
 * Models a read-only task record named by its id and moves it to and from XML. The record carries
 * start and end times, a fail count, a run id, a try count, an operational state and result and
 * error fields. LoadFromXml copies each known attribute into a private field, parsing fail and
 * runId as unsigned 32-bit numbers and try as a byte. Any other or unparsable attribute goes to
 * xtraProperty, and nested elements are then loaded as children through ClassFactory. Under the
 * All option, WriteXml emits the same twenty-one attributes in alphabetical order, then the
 * children. MakeRn and Meta both follow the lldpIfSendTaskTask-{id} naming, and Meta holds
 * descriptors for twenty of the attributes, all but childAction.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
public class LldpIfSendTaskTask : ManagedObject
{
    public LldpIfSendTaskTask():base()
    {
    }

    /// <summary>
    /// The parent is set on this object before this object is added to the parent; a null pMo fails
    /// at the second call.
    /// </summary>
    public LldpIfSendTaskTask(ManagedObject pMo):base()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public override void MarkDirty()
    {
            // Assigns FLD_MASK0 outright, replacing whatever bits dirtyMask0 held before.
            dirtyMask0 = FLD_MASK0;
    }

    private const uint   FLD_MASK0                                        = (uint)0x0000000F;

    /// <summary>
    /// Unlike the other fields, visible only inside the assembly and to subclasses, and it has no
    /// descriptor in Meta.
    /// </summary>
    protected internal String ChildAction { get {
        return childAction; } }
    
    private string childAction;
    public string Data { get {
        return data; } }
    
    private string data;
    public string Descr { get {
        return descr; } }
    
    private string descr;
    public string EndTs { get {
        return endTs; } }
    
    private string endTs;
    /// <summary>
    /// Filled by XmlConvert.ToUInt32. A negative or non-numeric fail attribute never reaches this
    /// field: it keeps its prior value, 0 on a new object, and the text is stored in xtraProperty
    /// as Fail.
    /// </summary>
    public uint Fail { get {
        return fail; } }
    
    private uint fail;
    /// <summary>
    /// The naming value that MakeRn appends; IdMeta lists defaultValue, none and send for it.
    /// </summary>
    public string Id { get {
        return id; } }
    
    private string id;
    public string InvErrCode { get {
        return invErrCode; } }
    
    private string invErrCode;
    public string InvErrDescr { get {
        return invErrDescr; } }
    
    private string invErrDescr;
    public string InvRslt { get {
        return invRslt; } }
    
    private string invRslt;
    public string LcOwn { get {
        return lcOwn; } }
    
    private string lcOwn;
    public string ModTs { get {
        return modTs; } }
    
    private string modTs;
    public string ODn { get {
        return oDn; } }
    
    private string oDn;
    public string OperSt { get {
        return operSt; } }
    
    private string operSt;
    public string OriginMinority { get {
        return originMinority; } }
    
    private string originMinority;
    /// <summary>
    /// Parsed like fail, so runId="4294967296" overflows a uint and ends up in xtraProperty as
    /// RunId.
    /// </summary>
    public uint RunId { get {
        return runId; } }
    
    private uint runId;
    public string StartTs { get {
        return startTs; } }
    
    private string startTs;
    public byte Try { get {
        return @try; } }
    
    private byte @try;
    public string Ts { get {
        return ts; } }
    
    private string ts;
    /// <summary>
    /// Appends without checking for null or duplicates; LoadFromXml fills the same child list.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }

    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
       WriteXml(w, "lldpIfSendTaskTask", option);
    }

    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With the Dirty option and nothing marked, no element is written at all, so the children
        // are skipped too.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        // Every attribute below is guarded by the All option alone, so other options produce only
        // this tag and the children.
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("data", this.data);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("descr", this.descr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("endTs", this.endTs);
        }
        if (option == WriteXmlOption.All)
        {
            // Numbers go out in XmlConvert's invariant form, so fail 12 is written as 12 whatever
            // the thread culture.
            w.WriteAttributeString("fail", XmlConvert.ToString(this.fail));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("id", this.id);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("invErrCode", this.invErrCode);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("invErrDescr", this.invErrDescr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("invRslt", this.invRslt);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("oDn", this.oDn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("operSt", this.operSt);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("originMinority", this.originMinority);
        }
        if (option == WriteXmlOption.All)
        {
            // Same rn fallback as the other managed object: for a dn of
            // a/b/lldpIfSendTaskTask-send the rn written is lldpIfSendTaskTask-send, and a slash
            // inside square brackets is never treated as the cut point.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ?  Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("startTs", this.startTs);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", this.status);
        }
        if (option == WriteXmlOption.All)
        {
            // The @try field goes out under the plain attribute name try.
            w.WriteAttributeString("try", XmlConvert.ToString(this.@try));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("ts", this.ts);
        }
        // Children follow the attributes and share the same option, so a Dirty pass may write a
        // parent tag whose children write nothing.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
       // Captured first because moving onto an attribute makes IsEmptyElement report false.
       bool isEmpty = r.IsEmptyElement;
         // The handle is set before any attribute is read and is passed unchanged to every child
         // created below.
         SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
            // A failed parse jumps to the catch with the raw text. Examples are fail="-1" or
            // try="256", which overflow, and runId="x", which is not a number.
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
                        // Depends on dn having appeared earlier in the same element; if rn comes
                        // first and is empty, rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :r.Value;
                        break;
                    case "runId":
                        this.runId = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "startTs":
                        this.startTs = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "try":
                        // try is a byte, so XmlConvert.ToByte throws for anything above 255 or
                        // below 0.
                        this.@try = XmlConvert.ToByte(r.Value);
                        break;
                    case "ts":
                        this.ts = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept with the first letter raised.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                        break;
                }
           }
            catch (Exception)
            {
                // Uses indexer assignment instead of Add, so a name that is already stored is
                // overwritten.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no child nodes or end tag, so the method returns right after
        // its attributes.
        if (isEmpty)
        {
            return;
        }
        // Stops at the first EndElement, which belongs to this element only as long as every child
        // consumes its own subtree.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }
            // The element name chooses the class, and the new object joins the child list before
            // it reads its own content.
            AciBase aciObj = ClassFactory.CreateObject(r.Name);
            child.Add(aciObj);
            aciObj.LoadFromXml(r, Acihandle);
            }
    }
    
        public override string MakeRn()
        {
            // An id of send gives lldpIfSendTaskTask-send; a null id gives lldpIfSendTaskTask-
            // because string.Format writes null as empty.
            return string.Format("lldpIfSendTaskTask-{0}", this.id);
        }

        public string MakePDn()
        {
            // Returns the literal text None whatever the object holds.
            return string.Format("None");
        }

    /// <summary>
    /// Only admin here, the same single entry Meta carries.
    /// </summary>
    public static string[] AccessPrivilege = new String[]{"admin",};
    /// <summary>
    /// Data carries the bounds 0 and 512, where the dn-like descriptors carry 0 and 256.
    /// </summary>
    public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0,
            (uint)512, null, new string[] {  }, new string[] {"0-4294967295" });

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
            null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0,
            (uint)256, null, new string[] {  }, new string[] {"0-4294967295" });

        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
            null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
            null, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The only descriptor with the Naming access type, matching the {id} placeholder in Meta's
        /// rn pattern.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null,
            null, null, new string[] { "defaultValue", "none", "send" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
            null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
            null, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts up to thirty-three of the listed result names joined by commas, such
        /// as timeout,task-reset. Since every part is optional, the empty string matches as well.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
            null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
            null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
            null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0,
            (uint)256, null, new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Lists the states operSt is described with, from scheduled and processing through
        /// completed, failed and cancelled.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
            null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] {"0-4294967295"});

        /// <summary>
        /// Both true/false and yes/no spellings are listed alongside defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
            null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0,
            (uint)256, null, new string[] {  }, new string[] {"0-4294967295" });

        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
            null, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Same timestamp pattern as endTs, modTs and ts: a date, a T, a time, then an optional
        /// three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
            null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});

        /// <summary>
        /// The status pattern allows up to three of created, modified and deleted separated by
        /// commas, such as created,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,
            null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
            null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,
            null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});

    /// <summary>
    /// The child-class list is empty here, whereas LldpIfSendTask lists FaultInst; the twenty
    /// descriptors appear in the same alphabetical order as the attributes in WriteXml.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("LldpIfSendTaskTask", "lldpIfSendTaskTask", "lldpIfSendTaskTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[]{},
    new String[]{"admin",},
    new AciPropertyMeta[]{
        DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta
}
);

}
}
