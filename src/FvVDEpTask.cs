/*
 * Maps one task record between XML and typed fields in a tree of managed objects. LoadFromXml
 * reads each attribute of the element into a private field. Attributes that are unknown or fail to
 * parse go into xtraProperty. It then builds a child object for every nested element through
 * ClassFactory and loads each child recursively. WriteXml reverses this: it writes the attributes
 * and then the children, and it emits attributes only in the All mode. Every property has only a
 * getter, so loading is the only way to fill the state here. The static metadata records each
 * attribute's size limits, patterns and allowed values, plus the rn template that MakeRn follows.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    /// <summary>
    /// Until LoadFromXml runs, an instance holds C# defaults: null for every string field and zero
    /// for fail, runId and try. No member of this class assigns these fields anywhere else.
    /// </summary>
    public class FvVDEpTask : ManagedObject
    {
        /// <summary>
        /// This value is read from and written back to the childAction attribute, but it has no
        /// AciPropertyMeta entry in Meta. Its getter is protected internal, not public.
        /// </summary>
        private string childAction;
        private string data;
        private string descr;
        private string endTs;
        /// <summary>
        /// XmlConvert.ToUInt32 parses this value in LoadFromXml. Text that is not a plain unsigned
        /// number, or that lies outside 0 to 4294967295, is not stored here. It goes to
        /// xtraProperty instead.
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
        /// The @ prefix is needed because try is a C# keyword. As a byte it holds only 0 to 255, so
        /// an attribute such as "300" overflows and is kept as raw text in xtraProperty.
        /// </summary>
        private byte @try;
        private string ts;

        public FvVDEpTask() { }
        /// <summary>
        /// The object attaches to its parent on both sides: it records pMo as its parent, then
        /// registers itself in pMo's collection. A null pMo cannot be dereferenced at the
        /// AddManagedObject call.
        /// </summary>
        public FvVDEpTask(ManagedObject pMo)
        {
            SetParentManagedObject(pMo); pMo.AddManagedObject(this);
        }
        /// <summary>
        /// This replaces dirtyMask0 with FLD_MASK0 outright instead of OR-ing bits into it.
        /// WriteXml's Dirty mode tests IsDirty before it writes anything.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        public string Data
        {
            get { return this.data; }
        }

        public string Descr
        {
            get { return this.descr; }
        }

        public string EndTs
        {
            get { return this.endTs; }
        }

        public uint Fail
        {
            get { return this.fail; }
        }

        public string Id
        {
            get { return this.id; }
        }

        public string InvErrCode
        {
            get { return this.invErrCode; }
        }

        public string InvErrDescr
        {
            get { return this.invErrDescr; }
        }

        public string InvRslt
        {
            get { return this.invRslt; }
        }

        public string LcOwn
        {
            get { return this.lcOwn; }
        }

        public string ModTs
        {
            get { return this.modTs; }
        }

        public string ODn
        {
            get { return this.oDn; }
        }

        public string OperSt
        {
            get { return this.operSt; }
        }

        public string OriginMinority
        {
            get { return this.originMinority; }
        }

        public uint RunId
        {
            get { return this.runId; }
        }

        public string StartTs
        {
            get { return this.startTs; }
        }

        public byte Try
        {
            get { return this.@try; }
        }

        public string Ts
        {
            get { return this.ts; }
        }
        
        /// <summary>
        /// 0xf shifted left by zero stays 15, binary 1111, so the mask sets the low four bits. The
        /// long literal is cast down to uint.
        /// </summary>
        const uint FLD_MASK0 = (uint) 0xfL << 0;
        static Dictionary<string, int> attributeIndex;
        
        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase. Unlike the parent-taking
        /// constructor, this only appends to the child list and sets no parent link.
        /// </summary>
        public void AddChild( ManagedObject mo )
        {
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// This holds the same single privilege that Meta lists for the class.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{ "admin", };
        
        /// <summary>
        /// The element name "fvVDEpTask" matches the XML name given in Meta, so output from this
        /// overload can be read back by LoadFromXml through that name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvVDEpTask", option);
        }
        
        /// <summary>
        /// There are two outcomes. With Dirty on an object that is not dirty, nothing is written at
        /// all. With any option other than All, the element is written with no attributes, only its
        /// children. Attributes come out in fixed alphabetical order.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // This returns before WriteStartElement, so no empty element appears and the children
            // are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("data", this.data);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All) {
                 // dn is not declared in this class; it is written exactly as stored, which is
                 // usually what LoadFromXml read.
                 w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("endTs", this.endTs);
            }
            if (option == WriteXmlOption.All) {
                 // XmlConvert.ToString gives culture-independent digits, for example 42 becomes
                 // "42" with no group separators. LoadFromXml's XmlConvert.ToUInt32 reads that
                 // form back.
                 w.WriteAttributeString("fail", XmlConvert.ToString(this.fail));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("id", this.id);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("invErrCode", this.invErrCode);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("invErrDescr", this.invErrDescr);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("invRslt", this.invRslt);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("oDn", this.oDn);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("operSt", this.operSt);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("originMinority", this.originMinority);
            }
            if (option == WriteXmlOption.All) {
                 // A stored rn is written unchanged. When it is empty and dn is set, the prefix up
                 // to the last top-level '/' is stripped. The balancing group d counts each '['
                 // and removes one for each ']'. The conditional rejects any '/' while d is open,
                 // so slashes inside brackets never end the prefix. For example, dn
                 // "uni/fv-[uni/tn-a]/x" gives "x". When both are empty, rn is written as it is.
                 w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :rn);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("startTs", this.startTs);
            }
            if (option == WriteXmlOption.All) {
                 // status is not declared in this class; per StatusMeta it is the only ReadWrite
                 // attribute besides the Naming id.
                 w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("try", XmlConvert.ToString(this.@try));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("ts", this.ts);
            }
            // Children follow every attribute and come before the end tag, because XmlWriter does
            // not accept attributes after content. Each child gets the same option, so the Dirty
            // check is applied child by child.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// The reader must be on this object's start element. The method consumes its attributes
        /// and, for a non-empty element, everything through its matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before the attribute walk: once the reader moves onto an attribute
            // node, IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            // The same handle is passed on to every child's LoadFromXml below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try
                {
                // A string switch compares names ordinally, so "Fail" or "FAIL" falls to the
                // default branch rather than to fail.
                switch(r.Name) {
                    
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
                        
                            // XmlConvert.ToUInt32 throws FormatException for text such as "abc"
                            // and OverflowException for "4294967296". Either way control jumps to
                            // the catch, and fail keeps its earlier value.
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
                        
                            // For example, dn "uni/tn-a/x-1" gives rn "x-1". If dn is also empty
                            // or not yet read, the empty value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        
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
                        
                            // XmlConvert.ToByte accepts only 0 to 255. For "256" it throws, the
                            // catch stores the raw text, and @try is left unchanged.
                            this.@try = XmlConvert.ToByte(r.Value);
                        
                        break;
                    
                    case "ts":
                        
                            this.ts = r.Value;
                        
                        break;
                    // Dictionary.Add throws ArgumentException when the key already exists. The
                    // catch then overwrites the entry, so a repeated unknown attribute ends up
                    // holding its last value.
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                    // The catch handles parse failures and duplicate keys alike. It stores the raw
                    // text under the key Utils.FirstCharUpper builds from the attribute name,
                    // replacing any earlier entry, and the loop moves on to the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content and no end tag to consume. The reader is left
            // on the last attribute, because MoveToNextAttribute does not move once it returns
            // false.
            if (empty) { return; }
            // Text, comments and whitespace are skipped. The first EndElement seen is this
            // element's own, because each child's load consumes through its own end tag, as this
            // method does, or stops on its start tag when it is empty.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) { continue; }
                // The child goes into the list before it is loaded, so it stays in the list even
                // if its LoadFromXml throws partway.
                AciBase _b = ClassFactory.CreateObject(r.Name);
                child.Add(_b); _b.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// For example, id "WaitForEpP" gives "fvVDEpTask-WaitForEpP". A null id is formatted as
        /// empty text, giving "fvVDEpTask-". This mirrors the template "fvVDEpTask-{id}" in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("fvVDEpTask-{0}", this.id);
        }
        
        /// <summary>
        /// This returns the literal text "None" whatever the object's state; the format string has
        /// no placeholders.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        
        /// <summary>
        /// The arguments, in order, are property name, XML attribute name, CLR type, version,
        /// access type, min and max size (null means none given), regex, enumerated values and
        /// range text. Here data is limited to 0 to 512 characters.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0/*min size*/, 512/*max size*/, null/*regex*/,new string[]{  },new string[]{ "0-4294967295", });
        
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null/*min size*/, null/*max size*/, null/*regex*/,new string[]{  },new string[]{ "0-4294967295", });
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0/*min size*/, 256/*max size*/, null/*regex*/,new string[]{  },new string[]{ "0-4294967295", });
        
        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, hours 00 to 23, then
        /// minutes and seconds. These may be followed by an optional three-digit fraction and an
        /// optional offset written only with '+'. The words "defaultValue" and "never" are listed
        /// as alternatives.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null/*min size*/, null/*max size*/, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295", });
        
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null/*min size*/, null/*max size*/, null/*regex*/,new string[]{  },new string[]{ "0-4294967295", });
        
        /// <summary>
        /// This is the only Naming property, and it is the value MakeRn puts into the rn. The
        /// enumerated list gives the four names it can carry.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null/*min size*/, null/*max size*/, null/*regex*/,new string[]{ "EpAttachorDetach", "WaitForEpP", "defaultValue", "none", },new string[]{ "0-4294967295", });
        
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null/*min size*/, null/*max size*/, null/*regex*/,new string[]{ "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none", },new string[]{ "0-4294967295", });
        
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null/*min size*/, null/*max size*/, null/*regex*/,new string[]{  },new string[]{ "0-4294967295", });
        
        /// <summary>
        /// The first group allows up to 32 comma-terminated result names, followed by at most one
        /// more without a comma. For example, "timeout,failure" matches as "timeout," then
        /// "failure", so a list can hold up to 33 names.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null/*min size*/, null/*max size*/, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{  }, new string[]{ "0-4294967295", });
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null/*min size*/, null/*max size*/, null/*regex*/,new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", },new string[]{ "0-4294967295", });
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null/*min size*/, null/*max size*/, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295", });
        
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0/*min size*/, 256/*max size*/, null/*regex*/,new string[]{  },new string[]{ "0-4294967295", });
        
        /// <summary>
        /// These nine enumerated states are the values this metadata allows for operSt. The field
        /// itself is a plain string and LoadFromXml does not check it against them.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null/*min size*/, null/*max size*/, null/*regex*/,new string[]{ "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended", },new string[]{ "0-4294967295", });
        
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null/*min size*/, null/*max size*/, null/*regex*/,new string[]{ "defaultValue", "false", "no", "true", "yes", },new string[]{ "0-4294967295", });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0/*min size*/, 256/*max size*/, null/*regex*/,new string[]{  },new string[]{ "0-4294967295", });
        
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null/*min size*/, null/*max size*/, null/*regex*/,new string[]{  },new string[]{ "0-4294967295", });
        
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null/*min size*/, null/*max size*/, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295", });
        
        /// <summary>
        /// The pattern admits up to three of created, modified or deleted, separated by commas,
        /// such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null/*min size*/, null/*max size*/, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{  }, new string[]{ "0-4294967295", });
        
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null/*min size*/, null/*max size*/, null/*regex*/,new string[]{  },new string[]{ "0-4294967295", });
        
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null/*min size*/, null/*max size*/, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295", });
        
        /// <summary>
        /// The rn template "fvVDEpTask-{id}" agrees with MakeRn. OutputOnly marks the class as
        /// output data. The final array lists the property metadata in the same alphabetical order
        /// WriteXml uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvVDEpTask", "fvVDEpTask", "fvVDEpTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{  }, new string[]{ "admin", }, 
                                                              new AciPropertyMeta[]{ DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });
    }
}
