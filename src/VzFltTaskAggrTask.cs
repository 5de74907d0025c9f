/*
 * Models a task-status object whose twenty properties, including three numeric ones, have only
 * getters, so its values come from XML. LoadFromXml copies each known attribute into its field,
 * parsing fail and runId as unsigned 32-bit integers and try as a byte. Unknown attributes, and
 * values that fail to parse, go to xtraProperty. It then creates and loads a child through
 * ClassFactory for every nested element. WriteXml writes the same attributes in alphabetical order
 * under WriteXmlOption.All, followed by the children. MakeRn builds the relative name from id,
 * following the 'vzFltTaskAggrTask-{id}' template in the class metadata.
 */
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{

    public class VzFltTaskAggrTask : ManagedObject
    {
        public VzFltTaskAggrTask() { }

        /// <summary>
        /// The parent is set on this object through SetParentManagedObject before the parent is
        /// asked to add it with AddManagedObject.
        /// </summary>
        public VzFltTaskAggrTask(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Data has bounds of 0 to 512, twice the 0 to 256 given to Dn, Rn and ODn.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Descr here is ReadOnly and has neither limits nor a pattern. Of this class's properties,
        /// Status alone is ReadWrite and Id alone is Naming.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// EndTs, ModTs, StartTs and Ts share one timestamp pattern. It is a four-digit year, month
        /// 01-12, day 00-31, 'T', hour 00-23, minutes and seconds 00-59, an optional three-digit
        /// fraction and an optional '+HH:MM' offset.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Fail and RunId are typed uint and Try is typed byte, matching the XmlConvert calls that
        /// read and write them.
        /// </summary>
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Id is the property substituted into the relative-name template. Its listed values are
        /// 'ConfRFltPAggr', 'defaultValue' and 'none'.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "ConfRFltPAggr", "defaultValue", "none" }, new string[] { "0-4294967295" });

        /// <summary>
        /// InvErrCode is restricted to this list of names and has no pattern.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// InvRslt accepts up to 32 comma-terminated entries followed by at most one more, so at
        /// most 33 values in total, such as 'timeout,task-reset'. The empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// OperSt, like OriginMinority and LcOwn, is defined only by its list of named values.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });


        /// <summary>
        /// The metadata gives the relative-name template, OutputOnly access, an empty list of child
        /// classes and the 'admin' privilege. The property array lists the twenty metas above in
        /// alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzFltTaskAggrTask", "vzFltTaskAggrTask", "vzFltTaskAggrTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });


        /// <summary>
        /// String fields stay null until loaded and are then written as empty attributes. fail,
        /// runId and _try start at 0 and are written as '0'.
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
        /// The field takes a leading underscore because try is a C# keyword. The property and the
        /// XML attribute are still named Try and try.
        /// </summary>
        private byte _try;
        private string ts;

        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of combining them. WriteXml's Dirty path
        /// depends on IsDirty.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string Data
        {
            get { return data; }
        }

        public string Descr
        {
            get { return descr; }
        }

        public string EndTs
        {
            get { return endTs; }
        }

        public uint Fail
        {
            get { return fail; }
        }

        public string Id
        {
            get { return id; }
        }

        public string InvErrCode
        {
            get { return invErrCode; }
        }

        public string InvErrDescr
        {
            get { return invErrDescr; }
        }

        public string InvRslt
        {
            get { return invRslt; }
        }

        public string LcOwn
        {
            get { return lcOwn; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public string ODn
        {
            get { return oDn; }
        }

        public string OperSt
        {
            get { return operSt; }
        }

        public string OriginMinority
        {
            get { return originMinority; }
        }

        public uint RunId
        {
            get { return runId; }
        }

        public string StartTs
        {
            get { return startTs; }
        }

        public byte Try
        {
            get { return _try; }
        }

        public string Ts
        {
            get { return ts; }
        }

        /// <summary>
        /// Adds to the child list without calling SetParentManagedObject on the child.
        /// </summary>
        public void AddChild(ManagedObject mo) 
        {
            child.Add(mo);
        }

        /// <summary>
        /// Passes the class's element name and the caller's option to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vzFltTaskAggrTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        { 
            // A clean object under Dirty returns before anything is written, so its children are
            // skipped too. A dirty one writes the element with no attributes, since each attribute
            // below requires All.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            
            w.WriteStartElement(localName);
            
            // The "" prefix writes a null field as an empty attribute value instead of leaving the
            // attribute out.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", "" + this.childAction);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("data", "" + this.data);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", "" + this.descr);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", "" + this.dn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("endTs", "" + this.endTs);
            
            // Numbers go through XmlConvert.ToString rather than the "" prefix, which gives a
            // culture-independent form; fail 3 is written as '3'. Because a value type cannot be
            // null, these attributes are never empty.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString(this.fail));
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("id", "" + this.id);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invErrCode", "" + this.invErrCode);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invErrDescr", "" + this.invErrDescr);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invRslt", "" + this.invRslt);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", "" + this.lcOwn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", "" + this.modTs);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("oDn", "" + this.oDn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operSt", "" + this.operSt);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("originMinority", "" + this.originMinority);
            
            // With rn empty and dn 'a/b/vzFltTaskAggrTask-x', the written rn is
            // 'vzFltTaskAggrTask-x'. Only the output changes: the rn field keeps its empty value.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", "" + (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString(this.runId));
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("startTs", "" + this.startTs);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", "" + this.status);
            
            // The byte is written as a decimal number from '0' to '255'.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("try", System.Xml.XmlConvert.ToString(this._try));
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ts", "" + this.ts);
            
            // Children follow the attributes inside this element and use the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before moving onto attributes. On an attribute node IsEmptyElement
            // is false, which would make the method read past a self-closing element.
            var emptyElem = r.IsEmptyElement;
            SetHandle(Acihandle);
            
            // Attributes are taken in document order, and every value is stored as the raw string
            // except fail, runId and try.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                        {
                            childAction = r.Value;
                            break;
                        }
                        case "data":
                        {
                            data = r.Value;
                            break;
                        }
                        case "descr":
                        {
                            descr = r.Value;
                            break;
                        }
                        case "dn":
                        {
                            dn = r.Value;
                            break;
                        }
                        case "endTs":
                        {
                            endTs = r.Value;
                            break;
                        }
                        case "fail":
                        {
                            // A value that is not a plain unsigned integer, such as '-1' or
                            // '4294967296', makes ToUInt32 throw. The catch then keeps the raw
                            // text in xtraProperty, and fail keeps whatever value it held before.
                            fail = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "id":
                        {
                            // MakeRn reads this field, so the id loaded here decides the relative
                            // name that method builds.
                            id = r.Value;
                            break;
                        }
                        case "invErrCode":
                        {
                            invErrCode = r.Value;
                            break;
                        }
                        case "invErrDescr":
                        {
                            invErrDescr = r.Value;
                            break;
                        }
                        case "invRslt":
                        {
                            invRslt = r.Value;
                            break;
                        }
                        case "lcOwn":
                        {
                            lcOwn = r.Value;
                            break;
                        }
                        case "modTs":
                        {
                            modTs = r.Value;
                            break;
                        }
                        case "oDn":
                        {
                            oDn = r.Value;
                            break;
                        }
                        case "operSt":
                        {
                            operSt = r.Value;
                            break;
                        }
                        case "originMinority":
                        {
                            originMinority = r.Value;
                            break;
                        }
                        case "rn":
                        {
                            // If rn is empty and dn has already been read, rn becomes the part of
                            // dn after its last slash that lies outside square brackets. For dn
                            // 'x/[p/q]/vzFltTaskAggrTask-7', that is 'vzFltTaskAggrTask-7'.
                            // WriteXml puts dn before rn, so its own output lets this fallback
                            // work on reload.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }
                        case "runId":
                        {
                            // Same parsing as fail: values outside 0 to 4294967295, or text that
                            // is not numeric, end in the catch, and runId stays unchanged.
                            runId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "startTs":
                        {
                            startTs = r.Value;
                            break;
                        }
                        case "status":
                        {
                            status = r.Value;
                            break;
                        }
                        case "try":
                        {
                            // ToByte accepts 0 to 255. A value of '256' overflows, so the text
                            // goes to xtraProperty and _try keeps its earlier value, 0 on a fresh
                            // object.
                            _try = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        }
                        case "ts":
                        {
                            ts = r.Value;
                            break;
                        }
                        default:
                        {
                            // Unmatched attribute names are stored under the key
                            // Utils.FirstCharUpper returns, alongside the parsed fields.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch
                {
                    // This also catches parse failures from the numeric cases. Indexer assignment
                    // overwrites an existing key instead of throwing, so one bad attribute does
                    // not stop the rest from loading.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }

            if (emptyElem)
                return;


            // The loop ends at the first end tag, which is this element's as long as each child's
            // LoadFromXml consumes its own subtree. Non-element nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                
                // The element name picks the class through ClassFactory. The new object is added
                // to child before it loads itself with the same handle.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add((AciBase)mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from id alone, ignoring the rn field and dn. id 'none' gives
        /// 'vzFltTaskAggrTask-none', and a null id formats as empty, giving 'vzFltTaskAggrTask-'.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("vzFltTaskAggrTask-{0}", @id);
        }
        /// <summary>
        /// Always returns the literal text 'None', which differs from the empty string returned by
        /// VzFltTaskAggrCont.MakePDn.
        /// </summary>
        public string MakePDn()
        {
            return "None";
        }

    }
}
