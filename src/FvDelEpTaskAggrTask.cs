/*
 * Holds one read-only task object of the class model. Static metadata gives each property's XML
 * name, type, access, length limits, pattern and allowed constants, and private fields hold the
 * values. LoadFromXml is the only shown path that sets those fields: it copies matching
 * attributes, routes unknown or unparsable ones into the inherited xtraProperty bag, then creates
 * and recursively loads one child per nested element through ClassFactory. WriteXml works the
 * other way, writing attributes and then handing children to childWriteXml. The inherited dn, rn
 * and status are used by both paths, and an empty rn is derived from dn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Web;
namespace Calranex.Aci
{
    /// <summary>
    /// Delete an aggregation of endpoints for decommissioning.
    /// DN mapped to this object : None
    /// <para>This is a output only class and is cannot be created/deleted by users.</para>
    /// </summary>
    public class  FvDelEpTaskAggrTask:ManagedObject
    {

        /// <summary>
        /// Definition of Data property.
        /// <para>
                    /// 
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta DataMeta=new AciPropertyMeta("Data","data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of Descr property.
        /// <para>
                    /// 
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta=new AciPropertyMeta("Descr","descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of Dn property.
        /// <para>
                    /// None
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta DnMeta=new AciPropertyMeta("Dn","dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of EndTs property.
        /// <para>
                    /// 
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta=new AciPropertyMeta("EndTs","endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of Fail property.
        /// <para>
                    /// 
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta FailMeta=new AciPropertyMeta("Fail","fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of Id property.
        /// <para>
                    /// A unique identifier for the VMM change event
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta IdMeta=new AciPropertyMeta("Id","id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"UpdateEpAggr","defaultValue","none"}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of InvErrCode property.
        /// <para>
                    /// 
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta=new AciPropertyMeta("InvErrCode","invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none"}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of InvErrDescr property.
        /// <para>
                    /// 
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta InvErrDescrMeta=new AciPropertyMeta("InvErrDescr","invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of InvRslt property.
        /// <para>
                    /// 
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta=new AciPropertyMeta("InvRslt","invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of LcOwn property.
        /// <para>
                    /// 
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta=new AciPropertyMeta("LcOwn","lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of ModTs property.
        /// <para>
                    /// 
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta=new AciPropertyMeta("ModTs","modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of ODn property.
        /// <para>
                    /// 
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta ODnMeta=new AciPropertyMeta("ODn","oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of OperSt property.
        /// <para>
                    /// 
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta=new AciPropertyMeta("OperSt","operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended"}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of OriginMinority property.
        /// <para>
                    /// 
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta=new AciPropertyMeta("OriginMinority","originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of Rn property.
        /// <para>
                    /// 
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta RnMeta=new AciPropertyMeta("Rn","rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of RunId property.
        /// <para>
                    /// 
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta RunIdMeta=new AciPropertyMeta("RunId","runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of StartTs property.
        /// <para>
                    /// 
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta StartTsMeta=new AciPropertyMeta("StartTs","startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of Status property.
        /// <para>
                    /// An image of the current state of the VMM change event. The image is inconsistent with the operational state (operSt) as long as the processing of the change event has not completed.
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta=new AciPropertyMeta("Status","status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of Try property.
        /// <para>
                    /// 
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta TryMeta=new AciPropertyMeta("Try","try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}   );


        /// <summary>
        /// Definition of Ts property.
        /// <para>
                    /// 
        /// </para>
        /// 
        /// </summary>
        public static readonly AciPropertyMeta TsMeta=new AciPropertyMeta("Ts","ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"}   );
		

        /// <summary>
        /// Privileges for this class; the same single "admin" entry is passed again to the Meta
        /// descriptor, so the two lists must be changed together.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// Meta information of the class FvDelEpTaskAggrTask.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvDelEpTaskAggrTask", "fvDelEpTaskAggrTask", @"fvDelEpTaskAggrTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ }, new string[]{"admin"}, new AciPropertyMeta[]{DataMeta,DescrMeta,DnMeta,EndTsMeta,FailMeta,IdMeta,InvErrCodeMeta,InvErrDescrMeta,InvRsltMeta,LcOwnMeta,ModTsMeta,ODnMeta,OperStMeta,OriginMinorityMeta,RnMeta,RunIdMeta,StartTsMeta,StatusMeta,TryMeta,TsMeta});

        /// <summary>
        /// Backing values for the read-only properties below. Only LoadFromXml assigns them, so
        /// each stays at its default (null or 0) until a load supplies the attribute. dn, rn and
        /// status are not declared here and are inherited.
        /// </summary>
        private string childAction;
        private string data;
        private string descr;
        private string endTs;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so non-numeric text or a value outside 0 to 4294967295
        /// leaves this field unchanged and lands in xtraProperty instead.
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
        private uint runId;
        private string startTs;
        /// <summary>
        /// The leading underscore is needed because try is a C# keyword; the XML attribute and the
        /// property keep the plain name. It is parsed as a byte, so it holds 0 to 255.
        /// </summary>
        private byte _try;
        private string ts;

        /// <summary>
        /// The value MarkDirty writes into dirtyMask0, with the low four bits set (binary 1111).
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;

        private static Dictionary<string,int> classIndex;
        /// <summary>
        /// Leaves the object detached from any parent and every field at its default until
        /// LoadFromXml fills it.
        /// </summary>
        public FvDelEpTaskAggrTask():base()
        {
        }

        /// <summary>
        /// Links the new object to pMo both ways: the child records its parent, then the parent
        /// adds the child to its own collection. pMo is dereferenced, so it must not be null.
        /// </summary>
        public FvDelEpTaskAggrTask(ManagedObject pMo):base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks the fields dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns the mask rather than OR-ing into it, so all four bits end up set whatever
            // was dirty before.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Exposes childAction only to this assembly and to subclasses, unlike the public getters
        /// that follow.
        /// </summary>
        protected internal string ChildAction
        {
            get {
                return childAction;
            }
        }
        /// <summary>
        /// Stored as the raw attribute text; the metadata allows 0 to 512 characters, but the load
        /// path does not check the length.
        /// </summary>
        public  string Data
        {
            get {
                return data;
            }
        }
        public  string Descr
        {
            get {
                return descr;
            }
        }
        /// <summary>
        /// Timestamps are kept as the raw attribute text, not parsed into a date type. Their
        /// metadata allows either the date-time pattern, with optional milliseconds and +HH:MM
        /// offset, or the constant "never".
        /// </summary>
        public  string EndTs
        {
            get {
                return endTs;
            }
        }
        public  uint Fail
        {
            get {
                return fail;
            }
        }
        /// <summary>
        /// The naming property: MakeRn builds the relative name from it, so a different id gives a
        /// different rn.
        /// </summary>
        public  string Id
        {
            get {
                return id;
            }
        }
        /// <summary>
        /// Holds whatever text the attribute carried; it is not checked against the list of codes
        /// in InvErrCodeMeta.
        /// </summary>
        public  string InvErrCode
        {
            get {
                return invErrCode;
            }
        }
        public  string InvErrDescr
        {
            get {
                return invErrDescr;
            }
        }
        /// <summary>
        /// Per its metadata pattern, this can be a comma-separated list of result values, for
        /// example "timeout,failure", or empty.
        /// </summary>
        public  string InvRslt
        {
            get {
                return invRslt;
            }
        }
        public  string LcOwn
        {
            get {
                return lcOwn;
            }
        }
        public  string ModTs
        {
            get {
                return modTs;
            }
        }
        public  string ODn
        {
            get {
                return oDn;
            }
        }
        /// <summary>
        /// Raw text such as "processing" or "completed" from the allowed constants; it is not
        /// converted to an enum.
        /// </summary>
        public  string OperSt
        {
            get {
                return operSt;
            }
        }
        public  string OriginMinority
        {
            get {
                return originMinority;
            }
        }
        public  uint RunId
        {
            get {
                return runId;
            }
        }
        public  string StartTs
        {
            get {
                return startTs;
            }
        }
        public  byte Try
        {
            get {
                return _try;
            }
        }
        public  string Ts
        {
            get {
                return ts;
            }
        }

        /// <summary>
        /// Appends mo to the inherited child list as it is. Unlike the constructor that takes a
        /// parent, this sets no parent link and does not check for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the class's own XML element name; the overload below takes the element name as a
        /// parameter.
        /// </summary>
        public override void WriteXml(XmlWriter w,WriteXmlOption option= WriteXmlOption.All)
        {
            WriteXml(w, "fvDelEpTaskAggrTask",option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With WriteXmlOption.Dirty, an unchanged object writes nothing at all, not even an
            // empty element, so its children are skipped too.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            w.WriteStartElement(localName);
                    // Every attribute is guarded by option == All. For any other option, including
                    // Dirty on a changed object, the element is written without attributes and
                    // contains only its children's output.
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
                    // Numeric fields go through XmlConvert so the text is culture-invariant and
                    // matches the XmlConvert parsing in LoadFromXml.
                    if (option == WriteXmlOption.All)
                        w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString(fail));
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
                    // When rn is empty but dn is set, rn is derived by removing the longest prefix
                    // of dn that ends with a slash outside square brackets. The balancing group d
                    // counts open brackets, and the conditional rejects a match while any bracket
                    // is still open. For dn "uni/tn-a/ap-[x/y]", the slash inside the brackets is
                    // skipped and rn becomes "ap-[x/y]". The derived value is only written, not
                    // stored.
                    if (option == WriteXmlOption.All)
                        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)  ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                    if (option == WriteXmlOption.All)
                        w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString(runId));
                    if (option == WriteXmlOption.All)
                        w.WriteAttributeString("startTs", startTs);
                    if (option == WriteXmlOption.All)
                        w.WriteAttributeString("status", status);
                    if (option == WriteXmlOption.All)
                        w.WriteAttributeString("try", System.Xml.XmlConvert.ToString(_try));
                    if (option == WriteXmlOption.All)
                        w.WriteAttributeString("ts", ts);
            // Children are written after all attributes and before the end tag, with the same
            // option passed down so each child applies the Dirty check for itself.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r,AciHandle Acihandle=null)
        {
            // Must be read before moving onto attributes, because once the reader is positioned on
            // an attribute, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            //configure the handle for this object
            SetHandle(Acihandle);
            // Visits each attribute once. Names are matched case-sensitively, so an attribute
            // named "Fail" instead of "fail" falls to the default branch.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction=r.Value;
                            break;
                        case "data":
                            this.data=r.Value;
                            break;
                        case "descr":
                            this.descr=r.Value;
                            break;
                        case "dn":
                            this.dn=r.Value;
                            break;
                        case "endTs":
                            this.endTs=r.Value;
                            break;
                        case "fail":
                            // A value such as "-1" or "4294967296" makes ToUInt32 throw; the catch
                            // below handles it and fail keeps its earlier value.
                            this.fail=System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "id":
                            this.id=r.Value;
                            break;
                        case "invErrCode":
                            this.invErrCode=r.Value;
                            break;
                        case "invErrDescr":
                            this.invErrDescr=r.Value;
                            break;
                        case "invRslt":
                            this.invRslt=r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn=r.Value;
                            break;
                        case "modTs":
                            this.modTs=r.Value;
                            break;
                        case "oDn":
                            this.oDn=r.Value;
                            break;
                        case "operSt":
                            this.operSt=r.Value;
                            break;
                        case "originMinority":
                            this.originMinority=r.Value;
                            break;
                        case "rn":
                            // Depends on attribute order: dn is available here only if the dn
                            // attribute came earlier in the element. Otherwise an empty rn stays
                            // empty.
                            this.rn= string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)  ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "runId":
                            this.runId=System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "startTs":
                            this.startTs=r.Value;
                            break;
                        case "status":
                            this.status=r.Value;
                            break;
                        case "try":
                            // ToByte rejects anything above 255, so try="300" leaves _try
                            // unchanged and is stored under "Try" in xtraProperty.
                            this._try=System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            this.ts=r.Value;
                            break;

                        default:
                            // Attributes with no matching field are kept under their name with the
                            // first letter upper-cased, for example "foo" becomes "Foo".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // This is the same fallback used for unknown names, applied here to values
                    // that failed to parse.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's following nodes; returning here leaves the reader on the last
            // attribute.
            if (isEmpty) return;
            // Consumes nested nodes up to this element's end tag. Text, whitespace and comment
            // nodes are skipped, and each child element becomes an object chosen by its tag name.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)  return;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;                
                    child.Add(ClassFactory.CreateObject(r.Name));
                    // The child is appended before it loads, so if its load throws, a partly
                    // filled child stays in the list. The child's own LoadFromXml reads through
                    // its end tag, so when it returns, this loop continues with the next sibling.
                    child.Last().LoadFromXml(r,Acihandle);
            }
        }

        //Method to create RN according to property values
        public override string MakeRn()
        {
            // Builds the relative name from id; for example, id "UpdateEpAggr" gives
            // "fvDelEpTaskAggrTask-UpdateEpAggr", matching the pattern in Meta. A null id gives
            // just "fvDelEpTaskAggrTask-".
            return string.Format("fvDelEpTaskAggrTask-{0}",id);
        }

        public string MakePDn()
        {
            // Always returns the fixed text "None"; string.Format with no arguments returns the
            // format string unchanged.
            return string.Format("None");
        }
    }
    }
