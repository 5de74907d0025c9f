/*
 * Represents one read-only task record as a managed object that is loaded from XML and written
 * back to XML. LoadFromXml copies each known attribute into a private field and parses the numeric
 * ones. It keeps unknown or unparsable attributes in xtraProperty, then loads nested elements
 * recursively as children built by ClassFactory. WriteXml emits the same attribute set followed by
 * the children. The static AciPropertyMeta fields and Meta describe each property's type, access
 * and allowed values. The private fields are assigned only in LoadFromXml, so the getters return
 * null or zero until it has run.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
#pragma warning disable 1591
namespace Calranex.Aci
{
    /// <summary>
    /// Every property here is read-only; none of the getters has a setter, and the values come from
    /// parsed XML.
    /// </summary>
    public class VzACollectionTask : ManagedObject
    {
        /// <summary>
        /// Not listed in Meta's property array; it is exposed only through the protected internal
        /// ChildAction getter and is round-tripped by the XML methods.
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
        /// Escaped with @ because try is a C# keyword; as a byte it holds 0–255, and LoadFromXml
        /// parses it with XmlConvert.ToByte.
        /// </summary>
        private byte @try;
        private string ts;

        /// <summary>
        /// Leaves the object without a parent; children read in LoadFromXml are attached only
        /// through the child list, not through this constructor.
        /// </summary>
        public VzACollectionTask() { }

        /// <summary>
        /// Order matters: the parent link is set before the object registers itself with the
        /// parent's AddManagedObject.
        /// </summary>
        public VzACollectionTask(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns the whole mask rather than OR-ing bits in, so every bit covered by FLD_MASK0
        /// becomes set; IsDirty then gates the Dirty branch of WriteXml.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #region RnAttributes
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u,(uint?) 512u, null, new string[]{}, new string[]{"0-4294967295"}
            );

        public string Data {
            get {
                return data;
            }
        }
    
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"}
            );

        public string Descr {
            get {
                return descr;
            }
        }
    
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u,(uint?) 256u, null, new string[]{}, new string[]{"0-4294967295"}
            );
    
        /// <summary>
        /// The pattern accepts YYYY-MM-DDThh:mm:ss with optional three-digit fractional seconds and
        /// an optional +hh:mm offset; months are limited to 01–12, days to 00–31 and hours to
        /// 00–23.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"}
            );

        public string EndTs {
            get {
                return endTs;
            }
        }
    
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"}
            );

        public uint Fail {
            get {
                return fail;
            }
        }
    
        /// <summary>
        /// The only property with Naming access; its value fills the {id} slot of the rn format in
        /// Meta and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null,null, null, new string[]{"ProcessContract","defaultValue","none"}, new string[]{"0-4294967295"}
            );

        public string Id {
            get {
                return id;
            }
        }
    
        /// <summary>
        /// Lists every allowed string code for InvErrCode; the field itself is a plain string and
        /// LoadFromXml assigns it without checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{"ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none"}, new string[]{"0-4294967295"}
            );

        public string InvErrCode {
            get {
                return invErrCode;
            }
        }
    
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"}
            );

        public string InvErrDescr {
            get {
                return invErrDescr;
            }
        }
    
        /// <summary>
        /// The pattern allows a comma-separated list of up to 33 of the listed keywords, up to 32
        /// with trailing commas plus one final one, and an empty string also matches because every
        /// part is optional.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{}, new string[]{"0-4294967295"}
            );

        public string InvRslt {
            get {
                return invRslt;
            }
        }
    
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"}
            );

        public string LcOwn {
            get {
                return lcOwn;
            }
        }
    
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"}
            );

        public string ModTs {
            get {
                return modTs;
            }
        }
    
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u,(uint?) 256u, null, new string[]{}, new string[]{"0-4294967295"}
            );

        public string ODn {
            get {
                return oDn;
            }
        }
    
        /// <summary>
        /// The allowed operational states are given as a value list rather than a pattern;
        /// LoadFromXml stores whatever string arrives.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{"cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended"}, new string[]{"0-4294967295"}
            );

        public string OperSt {
            get {
                return operSt;
            }
        }
    
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"}
            );

        public string OriginMinority {
            get {
                return originMinority;
            }
        }
    
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u,(uint?) 256u, null, new string[]{}, new string[]{"0-4294967295"}
            );
    
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"}
            );

        public uint RunId {
            get {
                return runId;
            }
        }
    
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"}
            );

        public string StartTs {
            get {
                return startTs;
            }
        }
    
        /// <summary>
        /// Unlike the others this property is ReadWrite; its value lives in the inherited status
        /// field, and the pattern allows up to three of created, modified or deleted joined by
        /// commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"}
            );
    
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[]{}, new string[]{"0-4294967295"}
            );

        public byte Try {
            get {
                return @try;
            }
        }
    
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"}
            );

        public string Ts {
            get {
                return ts;
            }
        }
    #endregion

        #region ChildOps
        /// <summary>
        /// Appends to the inherited child list with no duplicate or type check; WriteXml later
        /// serializes these through childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
    #endregion

        #region Meta
        public static string[] AccessPrivilege = new string[] {
                "admin"
        };
        /// <summary>
        /// The property array lists 20 metas in alphabetical order; ChildAction is not among them,
        /// and the rn format vzACollectionTask-{id} matches the string built by MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzACollectionTask", "vzACollectionTask", @"vzACollectionTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{
    			}, new string[]{
                "admin"
    			}, new AciPropertyMeta[]{DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta}
        );

        #endregion

        #region Reflection
        #region Properties
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
    
        /// <summary>
        /// Covers the low four bits; MarkDirty copies exactly this value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;
    
        #endregion
        #endregion
        #region XmlProcessing
        /// <summary>
        /// Builds the relative name from id; for example id "7" gives "vzACollectionTask-7", and a
        /// null id gives "vzACollectionTask-" because string.Format renders null as empty.
        /// </summary>
        public override string MakeRn() {

            return string.Format(@"vzACollectionTask-{0}", id);
        }
        /// <summary>
        /// Returns the literal text "None"; the format string has no placeholders, so no field is
        /// used.
        /// </summary>
        public string MakePDn() {
            return string.Format(@"None");
        }

    
        /// <summary>
        /// Uses the element name vzACollectionTask; the overload below does the actual writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "vzACollectionTask", option);
        }
    
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // With the Dirty option, an object whose IsDirty is false writes nothing at all, including
        // its children.
        if(option == WriteXmlOption.Dirty && !IsDirty()){
           return;
           }
            w.WriteStartElement(localName);
     // Each attribute is written only for the All option; with any other option the element gets
     // no attributes, only its children.
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("data", data);
            }
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
            }
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("endTs", endTs);
            }
     if(option == WriteXmlOption.All) {
                // XmlConvert formats the number culture-independently, which matches the
                // XmlConvert.ToUInt32 parse in LoadFromXml.
                w.WriteAttributeString("fail", XmlConvert.ToString(fail));
            }
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("id", id);
            }
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("invErrCode", invErrCode);
            }
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("invErrDescr", invErrDescr);
            }
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("invRslt", invRslt);
            }
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("oDn", oDn);
            }
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("operSt", operSt);
            }
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("originMinority", originMinority);
            }
     if(option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is derived by removing everything up to the
                // last slash outside square brackets; the balancing group d counts open brackets
                // and the conditional rejects a match while one is open. For example
                // "uni/tn-a/vzACollectionTask-[p/q]" yields "vzACollectionTask-[p/q]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("runId", XmlConvert.ToString(runId));
            }
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("startTs", startTs);
            }
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("try", XmlConvert.ToString(@try));
            }
     if(option == WriteXmlOption.All) {
                w.WriteAttributeString("ts", ts);
            }
            // Children are written after all attributes and before the end element, so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();            
            
        }
    
    
        /// <summary>
        /// Expects the reader to be positioned on this object's start element; it consumes
        /// attributes, then the element's content up to its end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured before moving to attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node.
            var wasEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is handled inside its own try, so one bad value does not stop the
            // remaining attributes from loading.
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
                // A value that is not a valid unsigned 32-bit number, such as "-1" or
                // "4294967296", throws here; the catch then keeps the raw text in xtraProperty and
                // fail keeps its prior value.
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
                // Same derivation as in WriteXml, but it reads dn as already loaded, so it can
                // only fall back to dn when the dn attribute comes before rn in the element.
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
                // Values above 255 or non-numeric text throw and go to the catch, leaving @try
                // unchanged.
                @try = XmlConvert.ToByte(r.Value);
                break;
                case "ts":
                ts = r.Value;
                break;
                
                    default:
                    // Attributes with no matching case are kept in xtraProperty under the key
                    // produced by Utils.FirstCharUpper.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                    
                }//switch
            } // try
            catch {
                    // Reached when parsing throws or when the Add above throws; assigning by
                    // indexer stores the raw value under the same key instead of failing the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;     
            }
            } // while
            // An empty element has no content or end tag, so reading on would consume the parent's
            // following nodes.
            if(wasEmptyElement) {
               return;
               }
               // Reads sibling nodes until this element's end tag; each child element's own
               // LoadFromXml consumes that child's subtree, so the first EndElement seen here
               // belongs to this element.
               while (r.Read()){
               if(r.NodeType == XmlNodeType.EndElement) {
                   return;
                   }
               // Text, whitespace and comments between children are skipped.
               if(r.NodeType != XmlNodeType.Element) {
                   continue;
                   }
               // The element name selects the class; the child is added to the list before it
               // loads, and it receives the same handle.
               AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
               child.Add(ch);
               ch.LoadFromXml(r, Acihandle);
               }
            
        }
    
        #endregion
    
    }

    #pragma warning restore 1591
}
