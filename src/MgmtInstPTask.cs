/*
 * Models a read-only task record that is filled from XML attributes and child elements and written
 * back out as one XML element. LoadFromXml copies each known attribute into a private field,
 * parses the numeric ones with XmlConvert, keeps unknown or unparsable attributes in xtraProperty,
 * and builds child objects through ClassFactory. WriteXml emits the same attribute names from
 * those fields and then hands the children to childWriteXml. The static AciPropertyMeta fields and
 * the Meta object describe each property's XML name, type, access and allowed values, and MakeRn
 * builds the relative name from id in the same form as Meta's naming pattern.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
public class MgmtInstPTask : ManagedObject
{
    public MgmtInstPTask()         : base() { }
    /// <summary>
    /// Links the new object to pMo in both directions: pMo is first recorded as the parent, then
    /// this object is added to pMo's own collection, so callers need no second step to keep the
    /// pair consistent.
    /// </summary>
    public MgmtInstPTask(ManagedObject pMo) : base()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }


    public override void MarkDirty()
    {
        // Assigns rather than ORs, so after this call dirtyMask0 is exactly FLD_MASK0 (15, binary
        // 1111): the low four bits are set and any higher bits from earlier are cleared.
        dirtyMask0 = FLD_MASK0;
    
    }
    /// <summary>
    /// In this class these backing fields are assigned only by LoadFromXml, so they stay null or
    /// zero until XML has been loaded into the object.
    /// </summary>
    private string childAction;
    private string data;
    private string descr;
    private string endTs;
    private uint   fail;
    private string id;
    private string invErrCode;
    private string invErrDescr;
    private string invRslt;
    private string lcOwn;
    private string modTs;
    private string oDn;
    private string operSt;
    private string originMinority;
    private uint   runId;
    private string startTs;
    /// <summary>
    /// The @ prefix lets the keyword try serve as a field name; the value comes from the "try"
    /// attribute parsed as a byte, so anything above 255 cannot be held here.
    /// </summary>
    private byte   @try;
    private string ts;
    

    /// <summary>
    /// Holds the single privilege "admin", the same value Meta receives as its privilege array; the
    /// array is public and not readonly.
    /// </summary>
    public static string[] AccessPrivilege=new string[] { "admin" };
    
    
    /// <summary>
    /// childAction has no AciPropertyMeta and is absent from Meta's property list, yet WriteXml and
    /// LoadFromXml still handle the "childAction" attribute.
    /// </summary>
    protected internal string ChildAction
    {
        get { return this.childAction;}
    }


    /// <summary>
    /// The first three arguments give the property name, the XML attribute name used by WriteXml
    /// and LoadFromXml, and the field's type; ReadOnly matches the get-only property below.
    /// </summary>
    public static readonly AciPropertyMeta DataMeta
      = new AciPropertyMeta("Data" , "data"  , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0            , 512          , null                                                                , new string[] {  }, new string[] { "0-4294967295" });
    public string Data  { get { return this.data;  } }

    public static readonly AciPropertyMeta DescrMeta
      = new AciPropertyMeta("Descr" , "descr"  , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly          , null         , null         , null                                                                , new string[] {  }, new string[] { "0-4294967295" });
    public string Descr  { get { return this.descr;  } }

    /// <summary>
    /// DnMeta and RnMeta have no property in this class; dn and rn are inherited fields that
    /// WriteXml and LoadFromXml read and assign directly.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta
      = new AciPropertyMeta("Dn"   , "dn"  , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0            , 256          , null                                                                , new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// The pattern describes a four-digit year, month 01-12, day 00-31, a literal T, hour 00-23,
    /// minutes and seconds, an optional three-digit fraction and an optional +hh:mm offset; "never"
    /// is also listed as a value, and ModTs, StartTs and Ts use the same pattern.
    /// </summary>
    public static readonly AciPropertyMeta EndTsMeta
      = new AciPropertyMeta("EndTs" , "endTs"  , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly          , null         , null         , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public string EndTs  { get { return this.endTs;  } }

    public static readonly AciPropertyMeta FailMeta
      = new AciPropertyMeta("Fail" , "fail"  , typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly          , null         , null         , null                                                                , new string[] {  }, new string[] { "0-4294967295" });
    public uint Fail  { get { return this.fail;  } }

    /// <summary>
    /// Id is the only property with Naming access: its value is what MakeRn places after
    /// "mgmtInstPTask-", matching the "{id}" slot in Meta's naming pattern.
    /// </summary>
    public static readonly AciPropertyMeta IdMeta
      = new AciPropertyMeta("Id" , "id"  , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming          , null         , null         , null                                                                , new string[] { "InstPEpP", "defaultValue", "none" }, new string[] { "0-4294967295" });
    public string Id  { get { return this.id;  } }

    public static readonly AciPropertyMeta InvErrCodeMeta
      = new AciPropertyMeta("InvErrCode" , "invErrCode"  , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly          , null         , null         , null                                                                , new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] { "0-4294967295" });
    public string InvErrCode  { get { return this.invErrCode;  } }

    public static readonly AciPropertyMeta InvErrDescrMeta
      = new AciPropertyMeta("InvErrDescr" , "invErrDescr"  , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly          , null         , null         , null                                                                , new string[] {  }, new string[] { "0-4294967295" });
    public string InvErrDescr  { get { return this.invErrDescr;  } }

    /// <summary>
    /// The value is a comma-separated list of the listed results: up to 32 entries each followed by
    /// a comma, then at most one final entry, so "timeout,failure" matches as "timeout," plus
    /// "failure".
    /// </summary>
    public static readonly AciPropertyMeta InvRsltMeta
      = new AciPropertyMeta("InvRslt" , "invRslt"  , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly          , null         , null         , @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public string InvRslt  { get { return this.invRslt;  } }

    public static readonly AciPropertyMeta LcOwnMeta
      = new AciPropertyMeta("LcOwn" , "lcOwn"  , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly          , null         , null         , null                                                                , new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    public string LcOwn  { get { return this.lcOwn;  } }

    public static readonly AciPropertyMeta ModTsMeta
      = new AciPropertyMeta("ModTs" , "modTs"  , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly          , null         , null         , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public string ModTs  { get { return this.modTs;  } }

    public static readonly AciPropertyMeta ODnMeta
      = new AciPropertyMeta("ODn" , "oDn"  , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0            , 256          , null                                                                , new string[] {  }, new string[] { "0-4294967295" });
    public string ODn  { get { return this.oDn;  } }

    /// <summary>
    /// The listed strings are the operational states a loaded task can report, from "scheduled" and
    /// "processing" through "completed", "failed" and "cancelled".
    /// </summary>
    public static readonly AciPropertyMeta OperStMeta
      = new AciPropertyMeta("OperSt" , "operSt"  , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly          , null         , null         , null                                                                , new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] { "0-4294967295" });
    public string OperSt  { get { return this.operSt;  } }

    public static readonly AciPropertyMeta OriginMinorityMeta
      = new AciPropertyMeta("OriginMinority" , "originMinority"  , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly          , null         , null         , null                                                                , new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
    public string OriginMinority  { get { return this.originMinority;  } }

    public static readonly AciPropertyMeta RnMeta
      = new AciPropertyMeta("Rn"   , "rn"  , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0            , 256          , null                                                                , new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RunIdMeta
      = new AciPropertyMeta("RunId" , "runId"  , typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly          , null         , null         , null                                                                , new string[] {  }, new string[] { "0-4294967295" });
    public uint RunId  { get { return this.runId;  } }

    public static readonly AciPropertyMeta StartTsMeta
      = new AciPropertyMeta("StartTs" , "startTs"  , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly          , null         , null         , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public string StartTs  { get { return this.startTs;  } }

    /// <summary>
    /// Status is the only ReadWrite property here and has no getter in this class; its pattern
    /// allows up to three comma-separated entries such as "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta
      = new AciPropertyMeta("Status" , "status"  , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite          , null         , null         , @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"                , new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta TryMeta
      = new AciPropertyMeta("Try" , "try"  , typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly          , null         , null         , null                                                                , new string[] {  }, new string[] { "0-4294967295" });
    public byte Try  { get { return this.@try;  } }

    public static readonly AciPropertyMeta TsMeta
      = new AciPropertyMeta("Ts" , "ts"  , typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly          , null         , null         , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public string Ts  { get { return this.ts;  } }

    /// <summary>
    /// Fifteen sets the four low bits; MarkDirty copies this value into dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 15;

    /// <summary>
    /// Ties the class to the element name "mgmtInstPTask" written by WriteXml, the naming pattern
    /// "mgmtInstPTask-{id}" that MakeRn follows, output-only access and the "admin" privilege; the
    /// array lists all twenty property metas, which excludes ChildAction.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("MgmtInstPTask" , "mgmtInstPTask" , "mgmtInstPTask-{id}" , _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly , new string[] {  } , new string[] { "admin" }, new AciPropertyMeta[] { DataMeta,DescrMeta,DnMeta,EndTsMeta,FailMeta,IdMeta,InvErrCodeMeta,InvErrDescrMeta,InvRsltMeta,LcOwnMeta,ModTsMeta,ODnMeta,OperStMeta,OriginMinorityMeta,RnMeta,RunIdMeta,StartTsMeta,StatusMeta,TryMeta,TsMeta});

	private static Dictionary<string,int> propertyIndex;

    public void AddChild(ManagedObject mo)
    {
        // Only appends to child; unlike the parent constructor it does not record this object as
        // mo's parent, so the link runs in one direction.
        child.Add((AciBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Uses the same element name as Meta, so a plain call produces a "mgmtInstPTask" element.
        WriteXml(w, "mgmtInstPTask", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With the Dirty option an object whose IsDirty() is false writes nothing at all, neither
        // its element nor its children.
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;

        w.WriteStartElement(localName);
        // Attributes are written only for WriteXmlOption.All; any other option that gets past the
        // check above yields a bare start tag, the children and the end tag.
        bool writeAll = option == WriteXmlOption.All;
        if (writeAll) w.WriteAttributeString("childAction", childAction);
        if (writeAll) w.WriteAttributeString("data", data);
        if (writeAll) w.WriteAttributeString("descr", descr);
        if (writeAll) w.WriteAttributeString("dn", dn);
        if (writeAll) w.WriteAttributeString("endTs", endTs);
        // XmlConvert produces culture-independent text, so a fail count of 1500 is written as
        // "1500" with no group separator; runId and try are formatted the same way.
        if (writeAll) w.WriteAttributeString("fail", XmlConvert.ToString(fail));
        if (writeAll) w.WriteAttributeString("id", id);
        if (writeAll) w.WriteAttributeString("invErrCode", invErrCode);
        if (writeAll) w.WriteAttributeString("invErrDescr", invErrDescr);
        if (writeAll) w.WriteAttributeString("invRslt", invRslt);
        if (writeAll) w.WriteAttributeString("lcOwn", lcOwn);
        if (writeAll) w.WriteAttributeString("modTs", modTs);
        if (writeAll) w.WriteAttributeString("oDn", oDn);
        if (writeAll) w.WriteAttributeString("operSt", operSt);
        if (writeAll) w.WriteAttributeString("originMinority", originMinority);
        // When rn is empty but dn is set, rn is taken from dn by deleting everything up to the
        // last slash that is not inside square brackets, so "uni/tn-a/mgmtInstPTask-[x/y]" gives
        // "mgmtInstPTask-[x/y]".
        if (writeAll) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (writeAll) w.WriteAttributeString("runId", XmlConvert.ToString(runId));
        if (writeAll) w.WriteAttributeString("startTs", startTs);
        if (writeAll) w.WriteAttributeString("status", status);
        if (writeAll) w.WriteAttributeString("try", XmlConvert.ToString(@try));
        if (writeAll) w.WriteAttributeString("ts", ts);
        // Children are written inside this element, after all attributes, with the same option
        // passed down.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before the attribute loop because once the reader moves onto an attribute
        // IsEmptyElement reports false, and the check further down would then be wrong.
        bool isEmpty = r.IsEmptyElement;
        // The handle is set before any children are created, and the same handle is passed to
        // every child's LoadFromXml.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
            try
            {
                // Names are matched exactly and case-sensitively, so "Data" is not treated as
                // "data" and goes to the default branch.
                switch (r.Name)
                {
                    case "childAction":    childAction = r.Value; break;
                    case "data":           data = r.Value; break;
                    case "descr":          descr = r.Value; break;
                    case "dn":             dn = r.Value; break;
                    case "endTs":          endTs = r.Value; break;
                    // XmlConvert.ToUInt32 throws on text such as "abc" or on "4294967296", which
                    // exceeds uint; the catch below then keeps the raw text and fail keeps its
                    // earlier value.
                    case "fail":           fail = XmlConvert.ToUInt32(r.Value); break;
                    case "id":             id = r.Value; break;
                    case "invErrCode":     invErrCode = r.Value; break;
                    case "invErrDescr":    invErrDescr = r.Value; break;
                    case "invRslt":        invRslt = r.Value; break;
                    case "lcOwn":          lcOwn = r.Value; break;
                    case "modTs":          modTs = r.Value; break;
                    case "oDn":            oDn = r.Value; break;
                    case "operSt":         operSt = r.Value; break;
                    case "originMinority": originMinority = r.Value; break;
                    // Attributes are handled in document order, so this fallback from dn works
                    // only when the dn attribute comes before rn; an empty rn seen first stays
                    // empty.
                    case "rn":             rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "runId":          runId = XmlConvert.ToUInt32(r.Value); break;
                    case "startTs":        startTs = r.Value; break;
                    case "status":         status = r.Value; break;
                    // A value such as "256" overflows a byte and lands in the catch block instead
                    // of setting the field.
                    case "try":            @try = XmlConvert.ToByte(r.Value); break;
                    case "ts":             ts = r.Value; break;
                    // Unknown attribute names are stored with their first letter upper-cased, e.g.
                    // "newProp" becomes "NewProp".
                    default:               xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
            }
            catch
            {
                // A failed parse stores the raw text under the upper-cased name, e.g. a bad
                // "runId" is kept as "RunId", and the indexer overwrites any earlier entry with
                // that key.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // A self-closing element has no children and no end tag to read, so loading ends after the
        // attributes.
        if (isEmpty)
            return;

        while (r.Read())
        {
            // The first end tag met here is this element's own, because each child's LoadFromXml
            // reads through its own end tag, as this method's loop does.
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            // Text, whitespace and comment nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element)
                continue;

            // The element name picks the class to create, and the child is added to the list
            // before it loads its own attributes and descendants.
            AciBase childMo = ClassFactory.CreateObject(r.Name);
            child.Add(childMo);
            childMo.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn()
    {
        // Produces "mgmtInstPTask-" followed by id, e.g. id "5" gives "mgmtInstPTask-5"; a null id
        // leaves only "mgmtInstPTask-".
        return string.Format("mgmtInstPTask-{0}", id);
    }

    public string MakePDn()
    {
        // With no format arguments string.Format returns the text unchanged, so this always yields
        // the literal "None" whatever the parent is.
        return string.Format("None");
    }

}
}
