/*
 * Holds one dbgexpExportPTask object as read-only data: LoadFromXml copies each XML attribute into
 * a private field and builds child objects through ClassFactory, the getters expose those fields,
 * and WriteXml writes them back out as an element followed by its children. The static
 * AciPropertyMeta entries and Meta describe each property and the naming pattern, and MakeRn
 * builds the relative name from id. The class shares inherited state with its base: dn, rn,
 * status, child, xtraProperty and dirtyMask0. Attribute order matters when loading, because an
 * empty rn is derived from whatever dn has been read before it.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using Microsoft.CSharp.RuntimeBinder;


namespace Calranex.Aci
{
    ///<summary>
    ///Debug Exp Export Policy  Task definition
    ///</summary>
   
     /*###Element:NIAC.Model.Class###*/

    
public class DbgexpExportPTask :  ManagedObject
{
        /*###Attributes###*/
        //############Constants##########################
        //############Constants##########################
        //####Property__Data__Start####
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295"});
        //####Property__Data__End####
        //####Property__Descr__Start####
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        //####Property__Descr__End####
        //####Property__Dn__Start####
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
        //####Property__Dn__End####
        //####Property__EndTs__Start####
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never", }, new string[] { "0-4294967295"});
        //####Property__EndTs__End####
        //####Property__Fail__Start####
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        //####Property__Fail__End####
        //####Property__Id__Start####
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue","none","sendNodeList", }, new string[] { "0-4294967295"});
        //####Property__Id__End####
        //####Property__InvErrCode__Start####
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none", }, new string[] { "0-4294967295"});
        //####Property__InvErrCode__End####
        //####Property__InvErrDescr__Start####
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        //####Property__InvErrDescr__End####
        //####Property__InvRslt__Start####
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        //####Property__InvRslt__End####
        //####Property__LcOwn__Start####
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf", }, new string[] { "0-4294967295"});
        //####Property__LcOwn__End####
        //####Property__ModTs__Start####
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never", }, new string[] { "0-4294967295"});
        //####Property__ModTs__End####
        //####Property__ODn__Start####
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
        //####Property__ODn__End####
        //####Property__OperSt__Start####
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended", }, new string[] { "0-4294967295"});
        //####Property__OperSt__End####
        //####Property__OriginMinority__Start####
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","false","no","true","yes", }, new string[] { "0-4294967295"});
        //####Property__OriginMinority__End####
        //####Property__Rn__Start####
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
        //####Property__Rn__End####
        //####Property__RunId__Start####
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        //####Property__RunId__End####
        //####Property__StartTs__Start####
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never", }, new string[] { "0-4294967295"});
        //####Property__StartTs__End####
        //####Property__Status__Start####
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        //####Property__Status__End####
        //####Property__Try__Start####
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        //####Property__Try__End####
        //####Property__Ts__Start####
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never", }, new string[] { "0-4294967295"});
        //####Property__Ts__End####

        public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpExportPTask", "dbgexpExportPTask", "dbgexpExportPTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });

        //############Properties############
        //####Data__Start####
        //#####Fixedproperty#####
        private string data;
        /// <summary>
        /// Like every property in this class, this is get-only; the field is set only by
        /// LoadFromXml from the matching attribute and stays null until then.
        /// </summary>
        public string Data { get { return this.data; } }
        //####Descr__Start####
        //#####Fixedproperty#####
        private string descr;
        public string Descr { get { return this.descr; } }
        //####EndTs__Start####
        //#####Fixedproperty#####
        private string endTs;
        public string EndTs { get { return this.endTs; } }
        //####Fail__Start####
        //#####Fixedproperty#####
        private uint fail = 0;
        /// <summary>
        /// Starts at 0 and changes only when LoadFromXml parses a valid fail attribute, so a bad
        /// value leaves the previous number in place.
        /// </summary>
        public uint Fail { get { return this.fail; } }
        //####Id__Start####
        //#####Fixedproperty#####
        private string id;
        /// <summary>
        /// Naming value: MakeRn builds the relative name from it, so an object made with the
        /// default constructor and never loaded yields "dbgexpExportPTask-".
        /// </summary>
        public string Id { get { return this.id; } }
        //####InvErrCode__Start####
        //#####Fixedproperty#####
        private string invErrCode;
        public string InvErrCode { get { return this.invErrCode; } }
        //####InvErrDescr__Start####
        //#####Fixedproperty#####
        private string invErrDescr;
        public string InvErrDescr { get { return this.invErrDescr; } }
        //####InvRslt__Start####
        //#####Fixedproperty#####
        private string invRslt;
        /// <summary>
        /// Kept as the raw comma-separated text; nothing here splits it or checks it against the
        /// pattern in InvRsltMeta.
        /// </summary>
        public string InvRslt { get { return this.invRslt; } }
        //####LcOwn__Start####
        //#####Fixedproperty#####
        private string lcOwn;
        public string LcOwn { get { return this.lcOwn; } }
        //####ModTs__Start####
        //#####Fixedproperty#####
        private string modTs;
        /// <summary>
        /// Stored as text exactly as received; no date parsing happens, so a value such as "never"
        /// passes through unchanged.
        /// </summary>
        public string ModTs { get { return this.modTs; } }
        //####ODn__Start####
        //#####Fixedproperty#####
        private string oDn;
        public string ODn { get { return this.oDn; } }
        //####OperSt__Start####
        //#####Fixedproperty#####
        private string operSt;
        /// <summary>
        /// Free text as received; LoadFromXml does not check it against the state names listed in
        /// OperStMeta.
        /// </summary>
        public string OperSt { get { return this.operSt; } }
        //####OriginMinority__Start####
        //#####Fixedproperty#####
        private string originMinority;
        public string OriginMinority { get { return this.originMinority; } }
        //####RunId__Start####
        //#####Fixedproperty#####
        private uint runId = 0;
        /// <summary>
        /// Like fail, starts at 0 and keeps its previous value when the runId attribute cannot be
        /// parsed as a uint.
        /// </summary>
        public uint RunId { get { return this.runId; } }
        //####StartTs__Start####
        //#####Fixedproperty#####
        private string startTs;
        public string StartTs { get { return this.startTs; } }
        //####Try__Start####
        //#####Fixedproperty#####
        private byte @try;
        public byte Try { get { return this.@try; } }
        //####Ts__Start####
        //#####Fixedproperty#####
        private string ts;
        public string Ts { get { return this.ts; } }


        /*###ClassMember###*/
        public static string[] AccessPrivilege = new string[] {"admin"};

        /// <summary>
        /// Raw childAction attribute text; it is read and written back, but it has no entry in the
        /// Meta property list.
        /// </summary>
        private string childAction;
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Four low bits; MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;

        /// <summary>
        /// Leaves every field at its default and links the object to no parent.
        /// </summary>
        public DbgexpExportPTask() 
        {
        }

        /// <summary>
        /// Parented constructor
        /// </summary>
        ///
        /// <param name="pMo">
        /// The ManagedObject to which this object belongs.
        /// </param>
        public DbgexpExportPTask(ManagedObject pMo) 
        {
            // Links both ways: this object records pMo as its parent here, and the next line
            // registers it in pMo's collection.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Forcefully mark the ManagedObject dirty. Make the ManagedObject to be pushed to the server always.
        /// Useful for cases where server rejects MO due to partail set values.
        /// </summary>
        /// <example>
        /// MO's with empty set of refers, generics and involved mos and stats are rejected by server.
        /// To hack it to accept such MO's use this method.
        /// </example>
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so any other bits set in dirtyMask0 earlier are cleared
            // while the four bits of FLD_MASK0 are set.
            dirtyMask0 = FLD_MASK0;
       }

        /// <summary>
        /// Unlike the parented constructor, this only appends mo to child and does not record this
        /// object as mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Direct cast, so a ManagedObject that is not an AciBase would throw
            // InvalidCastException here.
            child.Add((AciBase)mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Supplies the class's own element name; the overload below does all the writing.
            WriteXml(w, "dbgexpExportPTask",option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object that IsDirty reports as clean writes nothing at all, not even
            // an empty element, and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            // The element name comes from the caller, so the same object can be written under
            // another tag.
            w.WriteStartElement(localName);
            // Every attribute is read-only or read-write metadata and is written only under
            // All. Under Dirty the element carries no attributes, only children.
            if (option == WriteXmlOption.All)
            {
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
                // dn, like rn and status, is a field of the base class; this class declares no
                // field for it.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("endTs", endTs);
            }
            if (option == WriteXmlOption.All)
            {
                // Numbers go through XmlConvert.ToString so they are written in
                // culture-independent form, e.g. a fail of 12 becomes "12".
                w.WriteAttributeString("fail", XmlConvert.ToString(fail));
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
                // When rn is empty but dn is set, rn is computed from dn. The regex tracks bracket
                // depth with the balancing group d and greedily matches up to the last '/' that
                // lies outside brackets; that slash and everything before it are removed. For dn
                // "uni/a/[x/y]" the slash inside the brackets is skipped, giving "[x/y]". A dn
                // with no such slash stays whole. The rn field itself is not changed.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("runId", XmlConvert.ToString(runId));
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
                w.WriteAttributeString("try", XmlConvert.ToString(@try));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ts", ts);
            }


            // Children follow all attributes because XmlWriter accepts attributes only before any
            // child content; the same option is passed on to the child writing.
            childWriteXml(w,option);
            w.WriteEndElement();

        }

        /// <summary>
        /// Expects r on this element's start tag. It returns with r on this element's end tag, or,
        /// for an empty element, on its last attribute or the element itself.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {  
            // For an empty element, calling Read() below leads to an EndElement. For now, we simply return without changing state
            bool isEmptyElement = r.IsEmptyElement;

            // The handle is stored before parsing and is passed unchanged to every child's
            // LoadFromXml below.
            SetHandle(Acihandle);



            // Each attribute is handled on its own. A known name sets its field. An unknown name
            // is added to xtraProperty, keyed with its first letter upper-cased. Any exception
            // inside the switch is caught, and the raw text is stored in xtraProperty by indexer
            // instead, so one bad attribute does not stop the loop.
            while (r.MoveToNextAttribute()) { try { switch (r.Name) {  //#######1
                        case "childAction":
                    childAction = r.Value;
                    break;
                case "data":
                    data = r.Value;
                    break;
                case "descr":
                    descr = r.Value;
                    break;
                // This must come before rn in the attribute order for an empty rn to be filled in,
                // since the rn case reads the current dn.
                case "dn":
                    dn = r.Value;
                    break;
                case "endTs":
                    endTs = r.Value;
                    break;
                case "fail":
                    // Non-numeric text, or a value above 4294967295, throws here; the catch then
                    // sends the raw text to xtraProperty["Fail"], and fail keeps its old value.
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
                    // An empty rn attribute is replaced by the last segment of dn, using the same
                    // regex as WriteXml; e.g. dn "uni/x/dbgexpExportPTask-a" gives
                    // "dbgexpExportPTask-a". If dn is still null or empty, the empty value is
                    // kept.
                    rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                    // try="300" exceeds the byte range, so ToByte throws OverflowException; the
                    // catch stores "300" in xtraProperty["Try"], and @try is left as it was.
                    @try = XmlConvert.ToByte(r.Value);
                    break;
                case "ts":
                    ts = r.Value;
                    break;
                   default: xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value); break;
                    } } catch {  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }}

            // The reader is still on the last attribute here; an empty element has no children and
            // no end tag, so reading further would consume nodes that belong to the parent.
            if (isEmptyElement) return;

            // Loop through the child elements
            while (r.Read())
            {
                // Exit out if we reach the end of this element
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Each child's LoadFromXml consumes through its own end tag, so the first
                    // EndElement seen here is this element's own.
                    return;
                }

                // Skip over non-element nodes
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }







                 { AciBase _ccMo = ClassFactory.CreateObject(r.Name);child.Add(_ccMo); _ccMo.LoadFromXml(r, Acihandle); }

            }
        }
            
        /// <summary>
        /// Relative name of this object, built from id alone.
        /// </summary>
        public override string MakeRn()
        {
            // With id "sendNodeList" this yields "dbgexpExportPTask-sendNodeList"; a null id
            // formats as empty, giving "dbgexpExportPTask-".
            return string.Format("dbgexpExportPTask-{0}",id);
        }

        public string MakePDn()
        {
                   // Returns the fixed text "None" whatever the object's state; string.Format with
                   // no arguments just returns the format string.
                   return string.Format("None");
        }
    }
    }
