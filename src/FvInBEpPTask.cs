/*
 * Holds one read-only task record of class fvInBEpPTask, filled from XML by LoadFromXml and
 * written back by WriteXml. The private fields have getters only, so LoadFromXml is the one place
 * in this class that assigns them. The static AciPropertyMeta entries give each attribute's XML
 * name, type, access and allowed values, and Meta gathers them with the rn template
 * fvInBEpPTask-{id}. LoadFromXml copies known attributes into fields, keeps unknown or unparsable
 * ones in xtraProperty, and builds child objects through ClassFactory. WriteXml later emits those
 * children through childWriteXml after its own attributes.
 */
using System;
using System.Xml;
using System.Linq.Expressions;
using System.Text.RegularExpressions;







using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci{
    ///
    /// This is FvInBEpPTask class.
    ///
    public class FvInBEpPTask : ManagedObject {
        /// <summary>
        /// These hold raw attribute strings as read from XML. LoadFromXml assigns r.Value directly,
        /// so none of them is checked against the patterns or value lists in the metadata below.
        /// </summary>
        private string childAction;
        private string data;
        private string descr;
        private string endTs;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so a negative or non-numeric fail attribute throws
        /// inside LoadFromXml. That value is kept in xtraProperty instead, and this field keeps its
        /// previous value.
        /// </summary>
        private uint fail;
        /// <summary>
        /// Naming value: MakeRn builds the rn from it, so id "InBUpd" gives "fvInBEpPTask-InBUpd".
        /// </summary>
        private string id;
        private string invErrCode;
        private string invErrDescr;
        private string invRslt;
        private string lcOwn;
        private string modTs;
        private string oDn;
        private string operSt;
        private string originMinority;
         /// <summary>Default constructor</summary>
        public FvInBEpPTask(){
        }
         /// <summary>Parametrized constructor</summary>
        public FvInBEpPTask(ManagedObject pMo){
            // The parent link is set first, and only then does the parent register this object
            // through AddManagedObject.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Parsed like fail with XmlConvert.ToUInt32, so it takes 0 to 4294967295.
        /// </summary>
        private uint runId;
        private string startTs;
        /// <summary>
        /// Escaped keyword name for the try attribute. XmlConvert.ToByte limits it to 0 to 255, so
        /// a value of "256" fails and goes to xtraProperty.
        /// </summary>
        private byte @try;
        private string ts;
        /// <summary>
        /// Same single privilege, admin, that is passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{
            "admin",       };

        /// <summary>
        /// 15 is binary 1111, the low four bits; MarkDirty assigns this whole value to the mask.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        

        /// <summary>
        /// Data carries 0u and 512u where Dn, Rn and ODn carry 0u and 256u. No property meta is
        /// read by WriteXml or LoadFromXml in this class.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data","data",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0u,512u,null,new string[]{},new string[]{"0-4294967295"});

        

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr","descr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0u,256u,null,new string[]{},new string[]{"0-4294967295"});

        

        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
        /// minutes and seconds. These are followed by optional three-digit milliseconds after a dot
        /// and an optional +hh:mm offset. ModTs, StartTs and Ts use the same pattern, and all four
        /// also list never besides defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs","endTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","never",},new string[]{"0-4294967295"});

        

        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail","fail",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        

        /// <summary>
        /// Id is the only property with Naming access; its value fills {id} in the rn template
        /// passed to Meta.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id","id",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,null,new string[]{"InBUpd","defaultValue","none",},new string[]{"0-4294967295"});

        

        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode","invErrCode",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none",},new string[]{"0-4294967295"});

        

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr","invErrDescr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        

        /// <summary>
        /// Matches zero to 32 values each followed by a comma, then at most one more value, so
        /// "timeout,failure" passes. Both parts are optional, so the pattern also matches an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt","invRslt",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",new string[]{},new string[]{"0-4294967295"});

        

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf",},new string[]{"0-4294967295"});

        

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","never",},new string[]{"0-4294967295"});

        

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn","oDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0u,256u,null,new string[]{},new string[]{"0-4294967295"});

        

        /// <summary>
        /// OperSt lists nine values, from cancelled and completed through scheduled and suspended.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt","operSt",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended",},new string[]{"0-4294967295"});

        

        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority","originMinority",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"defaultValue","false","no","true","yes",},new string[]{"0-4294967295"});

        

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0u,256u,null,new string[]{},new string[]{"0-4294967295"});

        

        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId","runId",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs","startTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","never",},new string[]{"0-4294967295"});

        

        /// <summary>
        /// Status is the one ReadWrite property of this class. Its pattern allows up to three of
        /// created, modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{"0-4294967295"});

        

        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try","try",typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

        

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts","ts",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","never",},new string[]{"0-4294967295"});

        
        /// <summary>
        /// Ties the XML element name fvInBEpPTask and rn template fvInBEpPTask-{id} to OutputOnly
        /// access, the admin privilege and all twenty property metas. The first string array is
        /// empty. ChildAction has no meta entry, though it is read and written as an attribute.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvInBEpPTask", "fvInBEpPTask", "fvInBEpPTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
            "admin",        }, new AciPropertyMeta[] {            DataMeta,            DescrMeta,            DnMeta,            EndTsMeta,            FailMeta,            IdMeta,            InvErrCodeMeta,            InvErrDescrMeta,            InvRsltMeta,            LcOwnMeta,            ModTsMeta,            ODnMeta,            OperStMeta,            OriginMinorityMeta,            RnMeta,            RunIdMeta,            StartTsMeta,            StatusMeta,            TryMeta,            TsMeta        });

        /// <summary>
        /// Protected internal, so only derived classes and code in the same assembly can read
        /// childAction.
        /// </summary>
        protected internal string ChildAction{
            get{
                return childAction;
            }
        }

        public string Data{
            get{
                return data;
            }
        }

        public string Descr{
            get{
                return descr;
            }
        }

        public string EndTs{
            get{
                return endTs;
            }
        }

        public uint Fail{
            get{
                return fail;
            }
        }

        public string Id{
            get{
                return id;
            }
        }

        public string InvErrCode{
            get{
                return invErrCode;
            }
        }

        public string InvErrDescr{
            get{
                return invErrDescr;
            }
        }

        public string InvRslt{
            get{
                return invRslt;
            }
        }

        public string LcOwn{
            get{
                return lcOwn;
            }
        }

        public string ModTs{
            get{
                return modTs;
            }
        }

        public string ODn{
            get{
                return oDn;
            }
        }

        public string OperSt{
            get{
                return operSt;
            }
        }

        public string OriginMinority{
            get{
                return originMinority;
            }
        }

        public uint RunId{
            get{
                return runId;
            }
        }

        public string StartTs{
            get{
                return startTs;
            }
        }

        public byte Try{
            get{
                return @try;
            }
        }

        public string Ts{
            get{
                return ts;
            }
        }

        /// <summary>
        /// Assigns rather than ORs, so any higher bits already set in dirtyMask0 are cleared,
        /// leaving exactly 15.
        /// </summary>
        public override void MarkDirty(){
            dirtyMask0 = FLD_MASK0;
        }
         /// <summary>Child Management</summary>
        public void AddChild(ManagedObject mo){
            // The cast throws InvalidCastException for a ManagedObject that is not an AciBase. A
            // null argument is added to the list as null.
            child.Add((AciBase)mo);
        }
         /// <summary>Serialize method</summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
            // Uses fvInBEpPTask as the element name; the overload below lets a caller pass another
            // name.
            WriteXml(w, "fvInBEpPTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an object whose IsDirty is false is skipped whole, children included,
            // so nothing at all is written for it.
            if(option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Each attribute is written only when option is All. Any other
            // option emits just the bare element and its children.
            if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if(option == WriteXmlOption.All) w.WriteAttributeString("data", data);
            if(option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
            if(option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("endTs", endTs);
            // Numbers go through XmlConvert for culture-invariant text, so fail 3 becomes "3".
            if(option == WriteXmlOption.All) w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString(fail));
            if(option == WriteXmlOption.All) w.WriteAttributeString("id", id);
            if(option == WriteXmlOption.All) w.WriteAttributeString("invErrCode", invErrCode);
            if(option == WriteXmlOption.All) w.WriteAttributeString("invErrDescr", invErrDescr);
            if(option == WriteXmlOption.All) w.WriteAttributeString("invRslt", invRslt);
            if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if(option == WriteXmlOption.All) w.WriteAttributeString("oDn", oDn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("operSt", operSt);
            if(option == WriteXmlOption.All) w.WriteAttributeString("originMinority", originMinority);
            // With no rn set, the rn is the last dn segment. The pattern strips everything up to
            // the final slash, so "a/b/fvInBEpPTask-x" gives "fvInBEpPTask-x". A dn without a
            // slash is returned whole.
            if(option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString(runId));
            if(option == WriteXmlOption.All) w.WriteAttributeString("startTs", startTs);
            // dn, rn and status are not declared in this class and come from the base.
            if(option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if(option == WriteXmlOption.All) w.WriteAttributeString("try", System.Xml.XmlConvert.ToString(@try));
            if(option == WriteXmlOption.All) w.WriteAttributeString("ts", ts);
            // Children are written inside this element, after every attribute and before the end
            // tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
         /// <summary>Deserialize method</summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before the attribute loop, because once the reader sits on an attribute
            // node, IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored even when null, and the same handle is passed on to every child
            // loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()){
                try {
                // The match is case-sensitive, so "Descr" falls to default rather than filling
                // descr.
                switch(r.Name){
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
                    fail = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                    // An empty rn is derived from dn only if the dn attribute came earlier in the
                    // element, since attributes are handled in document order. The pattern counts
                    // square brackets, so a slash inside brackets is not a split point:
                    // "uni/tn-a/ep-[x/y]" gives "ep-[x/y]".
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;

                    case "runId":
                    runId = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;

                    case "startTs":
                    startTs = r.Value;
                    break;

                    case "status":
                    status = r.Value;
                    break;

                    case "try":
                    @try = System.Xml.XmlConvert.ToByte(r.Value);
                    break;

                    case "ts":
                    ts = r.Value;
                    break;

                    default:
                    // Unknown names are keyed through Utils.FirstCharUpper. Add throws on a key
                    // that is already present, and the catch below turns that into an overwrite.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
               }
               }catch{
               // Any exception from a conversion or from Add lands here. The raw text is stored
               // under the key, replacing an earlier entry, and the matching field keeps its
               // previous value.
               xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
           }
            // An empty element has no children and no end tag to read past, so loading ends after
            // the attributes.
            if (isEmpty) return;
                // The first EndElement seen here ends loading of this element, so each child's
                // LoadFromXml must not leave the reader before its own end. If the stream runs
                // out, Read returns false and the loop ends.
                while(r.Read()){
               if(r.NodeType == XmlNodeType.EndElement) return;
               // Text, whitespace and comment nodes between children are skipped.
               if(r.NodeType != XmlNodeType.Element) continue;
                if(true){
                    // The child is added to the list before it is loaded, so if its loading throws
                    // partway, the partly filled child stays in the list.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
           }

        }

        public override string MakeRn() {
        // With id unset, string.Format writes null as empty text and gives "fvInBEpPTask-".
        return string.Format("fvInBEpPTask-{0}", id);
        }

        public string MakePDn(){
            // string.Format with no arguments returns the literal, so this is "None" whatever the
            // object's state.
            return string.Format("None");
        }
    }
}
