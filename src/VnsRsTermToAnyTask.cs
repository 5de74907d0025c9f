/*
 * Models one task record, with ReadOnly properties and OutputOnly class access, as a managed
 * object that is filled from XML and written back to XML. LoadFromXml copies each attribute of the
 * current element into a matching field and parks unknown or unparseable attributes in
 * xtraProperty. It then builds a child for every nested element through ClassFactory and hands the
 * reader to it recursively. WriteXml writes the fields as attributes of one element, then lets the
 * inherited child writer emit the children gathered by LoadFromXml or AddChild. The static meta
 * fields describe each property, and MakeRn builds the relative name from id using the same
 * template that Meta carries.
 */
using System;
using System.Collections.Generic;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq; 

namespace Calranex.Aci
{
    /// <summary>
    /// Its fields are private with getters only, so within this class LoadFromXml is the only code
    /// that assigns them.
    /// </summary>
    public class VnsRsTermToAnyTask : ManagedObject
    {
        /// <summary>
        /// Leaves every field null or zero until LoadFromXml fills it.
        /// </summary>
        public VnsRsTermToAnyTask()
        {
        }
        /// <summary>
        /// Attaches the new object under pMo so it becomes part of the parent's object tree.
        /// </summary>
        public VnsRsTermToAnyTask(ManagedObject pMo)
        {
            // The parent link is set before pMo.AddManagedObject runs, so that call already sees
            // this object's parent in place.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Flags the object as changed so that WriteXml with WriteXmlOption.Dirty does not skip it.
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns FLD_MASK0 outright instead of OR-ing it in, so any bits held in dirtyMask0
            // are replaced by exactly that constant.
            dirtyMask0 = FLD_MASK0;
        }
    
        private static Dictionary<string,int> propertyIndex;
    
        /// <summary>
        /// Has no entry in Meta's property list, yet LoadFromXml still reads it and WriteXml still
        /// writes it like the other fields.
        /// </summary>
        private string childAction;
        private string data;
        private string descr;
        private string endTs;
        /// <summary>
        /// fail, runId and _try are the only numeric fields; their XML text is parsed on load and
        /// formatted with XmlConvert on write.
        /// </summary>
        private UInt32 fail;
        private string id;
        private string invErrCode;
        private string invErrDescr;
        private string invRslt;
        private string lcOwn;
        private string modTs;
        private string oDn;
        private string operSt;
        private string originMinority;
        /// <summary>
        /// Named with a leading underscore because try is a C# keyword; its XML attribute name is
        /// plain "try".
        /// </summary>
        private byte _try;
        private UInt32 runId;
        private string startTs;
        private string ts;
    
        /// <summary>
        /// The value MarkDirty writes into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 =   0xf;
    
        /// <summary>
        /// Unlike the other getters, this one is protected internal rather than public.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
    
        public string Data { get { return data; } }
        public string Descr { get { return descr; } }
        public string EndTs { get { return endTs; } }
        public UInt32 Fail { get { return fail; } }
        public string Id { get { return id; } }
        public string InvErrCode { get { return invErrCode; } }
        public string InvErrDescr { get { return invErrDescr; } }
        public string InvRslt { get { return invRslt; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string ODn { get { return oDn; } }
        public string OperSt { get { return operSt; } }
        public string OriginMinority { get { return originMinority; } }
        public byte Try { get { return _try; } }
        public UInt32 RunId { get { return runId; } }
        public string StartTs { get { return startTs; } }
        public string Ts { get { return ts; } }
    
        /// <summary>
        /// Holds the same single "admin" entry as the privilege list passed to Meta.
        /// </summary>
        public static String[] AccessPrivilege = new string[]{"admin"};
    
        /// <summary>
        /// Each meta pairs the property name with its XML attribute name, CLR type, version and
        /// access type, then two optional numbers (0 and 512 here, 0 and 256 for Dn, ODn and Rn),
        /// an optional pattern, a list of named values and a range list.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern is for a timestamp: four-digit year, month 01 to 12, day 00 to 31, a T, hour
        /// 00 to 23, minutes and seconds, an optional three-digit fraction and an optional +hh:mm
        /// offset. The named values defaultValue and never sit beside it.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(UInt32), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only property with Naming access; its value is what MakeRn puts after the
        /// vnsRsTermToAnyTask- prefix.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"SvcFltUpd","defaultValue","none"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Lists every error code name this property may carry; the field itself is stored as a
        /// plain string with no check against this list.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Allows up to 32 comma-terminated result names followed by at most one more, so a value
        /// holds up to 33 names, for example "timeout,failure".
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(UInt32), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property; its pattern accepts up to three of created, modified and
        /// deleted, comma separated, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Ties the class to its XML name and to the relative-name template
        /// vnsRsTermToAnyTask-{id}, and lists twenty property metas in the same alphabetical order
        /// WriteXml follows, with childAction left out.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsTermToAnyTask", "vnsRsTermToAnyTask", "vnsRsTermToAnyTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{ DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});
    
        /// <summary>
        /// Appends to the same child list that LoadFromXml fills and that childWriteXml reads
        /// during WriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo) { this.child.Add(mo); }
    
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
             // Uses the element name vnsRsTermToAnyTask, the same XML name Meta carries and the
             // same prefix MakeRn uses.
             WriteXml(w, "vnsRsTermToAnyTask", option);
        }
    
    
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an unchanged object writes nothing at all, not even an empty
            // element, so its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is written only under WriteXmlOption.All. Any other option,
            // such as Dirty on a changed object, produces a bare start element followed by the
            // children and the end element.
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
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("endTs", endTs);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats the number without culture settings, so fail = 7 is written
                // as "7" whatever the machine's locale.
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
                // When rn is empty but dn is set, the regex strips everything up to the last slash
                // that sits outside square brackets. For example, "uni/tn-a/vnsRsTermToAnyTask-x"
                // gives "vnsRsTermToAnyTask-x", and "a/b-[c/d]" gives "b-[c/d]". The derived value
                // is only written out; the rn field is left as it was.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn );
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
                w.WriteAttributeString("try", XmlConvert.ToString(_try));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ts", ts);
            }

            // Children are written after all attributes because an XmlWriter cannot add attributes
            // once element content has started; the end element then closes this object after its
            // subtree.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
    
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto attributes, because once the reader sits on an attribute
            // node it no longer reports whether the element was self-closing.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any parsing and passed on unchanged to every child created
            // below.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    // Each known attribute goes to its field; string fields take the text as is,
                    // without checking it against the meta patterns or value lists.
                    switch (r.Name)
                    {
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
        // A non-numeric or out-of-range value makes XmlConvert throw; the catch below then keeps
        // the raw text in xtraProperty and leaves fail unchanged.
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
            // The dn fallback only works if the dn attribute was met earlier in the attribute
            // order; if rn comes first, dn may still be null and an empty rn stays empty.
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
            // A byte holds 0 to 255, so try="300" overflows, and the catch stores "300" under the
            // Try key while _try keeps its previous value.
            _try = XmlConvert.ToByte(r.Value);
            break;
        case "ts":
            ts = r.Value;
            break;
                        // Unrecognised attributes are kept by name, passed through
                        // Utils.FirstCharUpper, instead of being dropped.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches both parse failures and a failing Add in the default branch.
                    // Assigning through the indexer means the last value seen for a key is the one
                    // kept.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so reading further would move into the
            // parent's or a sibling's nodes.
            if (isEmpty)
            {
                return;
            }
            while (r.Read())
            {
                // Nested objects consume their own end tags inside their LoadFromXml, so the first
                // end element reached here belongs to this element, and returning leaves the
                // reader on it.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
    
                AciBase aciObject;
                aciObject = ClassFactory.CreateObject(r.Name);
                // The child joins the list before it loads, so it stays in the list even if its
                // own LoadFromXml throws part way through.
                child.Add(aciObject);
                aciObject.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {

            // With id = "x" this gives "vnsRsTermToAnyTask-x"; a null id formats as empty, giving
            // "vnsRsTermToAnyTask-".
            return string.Format("vnsRsTermToAnyTask-{0}", id);
        }

        public string MakePDn()
        {
            // With no format arguments, String.Format returns its text as is, so the result is the
            // fixed string "None" whatever the object's state.
            return String.Format("None");
        }
    }
}
