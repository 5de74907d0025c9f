/*
 * Represents one fvnsMcastAddrInstDefTask element and its children. LoadFromXml copies 21
 * attributes into private fields, converting fail, runId and try through XmlConvert. A value that
 * fails to convert, or an unknown attribute, is kept as raw text in xtraProperty instead of
 * stopping the load. It then creates each child element through ClassFactory and lets it load with
 * the same reader and handle. WriteXml reverses this, writing attributes only under
 * WriteXmlOption.All before handing the option to childWriteXml, and MakeRn builds the rn from id.
 */
namespace Calranex.Aci
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Xml;

    
    
///<summary>
    ///fvnsMcastAddrInstDefTask
    ///Mo doc not defined in model
    /// </summary>
    public class FvnsMcastAddrInstDefTask : ManagedObject
    {
        /// <summary>
        /// Every field is assigned only in LoadFromXml; childAction is written out by WriteXml but
        /// has no meta in Meta.
        /// </summary>
        private string childAction;
        private string data;
        private string descr;
        private string endTs;
        /// <summary>
        /// Unsigned 32-bit value read with XmlConvert.ToUInt32, so it stays 0 until a fail
        /// attribute converts successfully.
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
        /// <summary>
        /// Read and written like fail, with the same fallback to xtraProperty when conversion
        /// fails.
        /// </summary>
        private uint runId;
        private string startTs;
        /// <summary>
        /// The @ prefix lets the C# keyword try serve as a field name; as a byte it holds only 0 to
        /// 255.
        /// </summary>
        private byte @try;
        private string ts;
        /// <summary>
        /// The single value MarkDirty stores in dirtyMask0; no per-field masks are defined.
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;

        ///<summary>
        ///CTOR for FvnsMcastAddrInstDefTask
        ///</summary>
        public FvnsMcastAddrInstDefTask()
        {
        }

        ///<summary>
        /// CTOR for FvnsMcastAddrInstDefTask.
        /// It does not take direct naming properties. So, only the ParentMo (pMo) is needed to specify its location in the MIT.
        /// </summary>
        /// <param name="pMo">parent managed object</param>
        /// <returns> none </returns>
        public FvnsMcastAddrInstDefTask(ManagedObject pMo)
        {
            // Sets the parent link, then joins the parent's children; a null pMo throws at the
            // latest at AddManagedObject.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Replaces the whole mask at once. Under the Dirty option a dirty task is still
            // written without attributes, since each one needs option == All.
            this.dirtyMask0 = FLD_MASK0;
        }

        ///<summary>
        ///ChildAction definition
        ///Mo doc not defined in model
        /// </summary>
        ///<value>string</value>
        protected internal System.String ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public System.String Data
        {
            get
            {
                return this.data;
            }
        }

        public System.String Descr
        {
            get
            {
                return this.descr;
            }
        }

        public System.String EndTs
        {
            get
            {
                return this.endTs;
            }
        }

        /// <summary>
        /// Returns 0 on a new object, and keeps the last successfully converted value when a later
        /// fail attribute cannot be converted.
        /// </summary>
        public uint Fail
        {
            get
            {
                return this.fail;
            }
        }

        public System.String Id
        {
            get
            {
                return this.id;
            }
        }

        public System.String InvErrCode
        {
            get
            {
                return this.invErrCode;
            }
        }

        public System.String InvErrDescr
        {
            get
            {
                return this.invErrDescr;
            }
        }

        public System.String InvRslt
        {
            get
            {
                return this.invRslt;
            }
        }

        public System.String LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public System.String ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public System.String ODn
        {
            get
            {
                return this.oDn;
            }
        }

        public System.String OperSt
        {
            get
            {
                return this.operSt;
            }
        }

        public System.String OriginMinority
        {
            get
            {
                return this.originMinority;
            }
        }

        public uint RunId
        {
            get
            {
                return this.runId;
            }
        }

        public System.String StartTs
        {
            get
            {
                return this.startTs;
            }
        }

        public byte Try
        {
            get
            {
                return this.@try;
            }
        }

        public System.String Ts
        {
            get
            {
                return this.ts;
            }
        }

        /// <summary>
        /// Method used for adding Managed Objects to this class
        /// The objects passed can be both ManagedObject or DnSet class 
        /// </summary>
        /// <param name="mo">Managed Object to be added to this class</param>
        /// <returns>none</returns>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not an AciBase; no parent link is set
            // on mo here, unlike in the pMo constructor.
            this.child.Add((AciBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All  )
        {
            // Supplies the element name that Meta receives as its second argument.
            WriteXml(w, "fvnsMcastAddrInstDefTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and a clean task nothing at all is written, children included, because
            // the method returns before childWriteXml.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }
            // Twenty-one attributes follow in alphabetical order, each only under All; the three
            // numeric ones go through XmlConvert.ToString.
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
                // XmlConvert.ToString gives culture-independent digits, so 42 is written as 42,
                // and ToUInt32 in LoadFromXml reads it back unchanged.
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
                // If rn is empty and dn is set, the pattern strips everything up to the last slash
                // outside square brackets. For example, dn
                // uni/tn-a/fvnsMcastAddrInstDefTask-AddorDel gives
                // fvnsMcastAddrInstDefTask-AddorDel. A slash inside brackets is passed over
                // because group d would be left unbalanced, and with no slash outside brackets the
                // dn is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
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
                // The byte field is written as plain digits too, so 3 becomes 3.
                w.WriteAttributeString("try", XmlConvert.ToString(this.@try));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ts", this.ts);
            }

            // Children are written inside this element with the caller's option before the end tag
            // closes it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before any attribute is visited, because IsEmptyElement describes the element
            // only while the reader is on the element node itself.
            bool IsEmpty = r.IsEmptyElement;
            // The handle set here is the one every child created below receives.
            this.SetHandle(Acihandle); 

            /*Loading attributes of managed properties*/
            while(r.MoveToNextAttribute())
            {   
                // An exception while handling one attribute, whether a failed conversion or a
                // failed Add, is caught so the remaining attributes still load; the raw text then
                // goes into xtraProperty by indexer assignment.
                try
                {           
                    switch(r.Name)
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
                            // Text that is not a valid unsigned 32-bit number, such as abc, -1 or
                            // 4294967296, throws here; the catch below keeps the raw text, and
                            // fail keeps its earlier value.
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
                            // dn is used only if its attribute came before rn in the element,
                            // since attributes are read in document order; an empty rn read before
                            // dn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // A value of 300 cannot fit a byte, so the conversion throws. The text
                            // 300 then lands in xtraProperty, and @try keeps its earlier value,
                            // which is 0 on a new object.
                            this.@try = XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            this.ts = r.Value;
                            break;
                        default:
                            // Unknown attributes are stored under the key Utils.FirstCharUpper
                            // gives for their name, so nothing in the element is dropped.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } 
                catch(Exception)
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no child nodes or end tag to read, so loading ends with
            // the attributes.
            if(IsEmpty)
            {
                return;
            }
            // Non-element nodes such as text, comments and whitespace are skipped. The loop stops
            // at the first EndElement or at end of input, which is this task's end tag provided
            // each child's LoadFromXml stops on that child's last node.
            while(r.Read())
            {
                if(r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if(r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // ClassFactory chooses the child's type from the element name, and the child joins
                // the list before loading, so it remains there even if its load throws.
                AciBase child1 = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(child1);
                child1.LoadFromXml(r, Acihandle);
            } // end of while
        }

        public override string MakeRn()
        {
            // With id AddorDel this yields fvnsMcastAddrInstDefTask-AddorDel, the
            // fvnsMcastAddrInstDefTask-{id} form given to Meta; a null id leaves only the prefix
            // and hyphen.
            return string.Format("fvnsMcastAddrInstDefTask-{0}", this.id);
        }

        public string MakePDn()
        {
            // Always returns the text None, because string.Format with no arguments returns its
            // format string unchanged.
            return string.Format("None");
        }

        /// <summary>
        /// Access Privilege: This list of privileges is required to create/read/write/delete to this managed object
        /// </summary>
        public static string[] AccessPrivilege = {"admin" };
        /// <summary>
        /// Data is read-only; its meta is the only one here whose two numeric arguments are 0 and
        /// 512, while Dn, ODn and Rn give 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Unlike the Descr of FvnsMcastAddrInstDef, which is ReadWrite with a 128-character
        /// pattern, this Descr is ReadOnly with no pattern.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// EndTs, ModTs, StartTs and Ts share this timestamp pattern: four-digit year, month 01 to
        /// 12, day 00 to 31, hour 00 to 23, minutes and seconds, then an optional three-digit
        /// fraction and an optional +hh:mm offset. The string array beside it lists never and
        /// defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Typed UInt32 like the fail field; the range string 0-4294967295, passed to every meta,
        /// spans exactly the values a UInt32 holds.
        /// </summary>
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Id is the only Naming property and feeds MakeRn; it has no pattern, and its listed
        /// values are AddorDel, defaultValue and none.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"AddorDel", "defaultValue", "none"}, new string[]{"0-4294967295"});

        /// <summary>
        /// InvErrCode has no pattern, only a fixed list of error codes ending with
        /// communication-error and none.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// InvRslt allows a comma-joined list of up to 33 values: as many as 32 value-plus-comma
        /// repeats and one optional last value, such as task-reset,timeout. Empty text also
        /// matches.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// OperSt takes no pattern but a fixed list of states, among them scheduled, processing,
        /// completed, failed and cancelled.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[]{"0-4294967295"});

        /// <summary>
        /// OriginMinority lists five values: true, false, yes, no and defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Typed UInt32, in step with the runId field and its XmlConvert.ToUInt32 parse.
        /// </summary>
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Status allows up to three of created, modified and deleted separated by commas, for
        /// example modified,deleted; the pattern also matches empty text.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Ts uses the same timestamp pattern as EndTs.
        /// </summary>
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
    
        /// <summary>
        /// Meta holds twenty property metas, all but childAction. It has an empty first string
        /// array where FvnsMcastAddrInstDef passes five names, and admin is the only entry in the
        /// array that mirrors AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvnsMcastAddrInstDefTask", "fvnsMcastAddrInstDefTask", "fvnsMcastAddrInstDefTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{ FvnsMcastAddrInstDefTask.DataMeta, FvnsMcastAddrInstDefTask.DescrMeta, FvnsMcastAddrInstDefTask.DnMeta, FvnsMcastAddrInstDefTask.EndTsMeta, FvnsMcastAddrInstDefTask.FailMeta, FvnsMcastAddrInstDefTask.IdMeta, FvnsMcastAddrInstDefTask.InvErrCodeMeta, FvnsMcastAddrInstDefTask.InvErrDescrMeta, FvnsMcastAddrInstDefTask.InvRsltMeta, FvnsMcastAddrInstDefTask.LcOwnMeta, FvnsMcastAddrInstDefTask.ModTsMeta, FvnsMcastAddrInstDefTask.ODnMeta, FvnsMcastAddrInstDefTask.OperStMeta, FvnsMcastAddrInstDefTask.OriginMinorityMeta, FvnsMcastAddrInstDefTask.RnMeta, FvnsMcastAddrInstDefTask.RunIdMeta, FvnsMcastAddrInstDefTask.StartTsMeta, FvnsMcastAddrInstDefTask.StatusMeta, FvnsMcastAddrInstDefTask.TryMeta, FvnsMcastAddrInstDefTask.TsMeta });
    }
}
