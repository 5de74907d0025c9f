#pragma warning disable 1591, 3021

namespace Calranex.Aci
{
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

  ///<summary>
    ///A class that represents the most current state of a Managed Object and its descendants..
    ///ManagedObject Class Information:
    ///ClassId = fvEPgTask
    ///Label = None
    /// class FvEPgTask

    /// </summary>
    public class FvEPgTask : ManagedObject
    {


        private string childAction;

        /// <summary>
        /// When the managed object is modified (child action is modified), then the data is available.
        /// </summary>
        private string data;

        /// <summary>
        /// A description of the managed object in the context of the current task.
        /// </summary>
        private string descr;

        /// <summary>
        /// The timestamp of the end of the current task.
        /// </summary>
        private string endTs;
        private uint fail;

        /// <summary>
        /// The unique ID assigned to this task.
        /// </summary>
        private string id;

        /// <summary>
        /// The error code level (TBD). Simple error codes represent general levels of errors, rather than specific errors. These error codes are useful if the administrative staff would like to create automated notifications that change depending on the severity of the error. For example, generate an alert if the service protocol fails, or file an issue if an unknown or unidentified failure occurs.
        /// </summary>
        private string invErrCode;

        /// <summary>
        /// The descriptive names used to assign unique ID codes to known error conditions during the current task. 
        ///If a name is not listed for an error code, no names have yet been assigned to the error.
        ///Note that the Managed Information Tree (MIT) contains an informal description of error code values that consists of a text abbreviation and a more complete description string. The error code values are sparsely populated with a 4294967296 value code space, so not every value has an abbreviation nor a description. The abbreviations should not be used programmatically; use the names that map to the error codes instead.
        /// </summary>
        private string invErrDescr;

        /// <summary>
        /// The result codes that resulted from the specified action. 
        ///The result codes are sparsely populated with a 4294967296 value code space, so not every value has a matching textual description. The textual description are intended for use in informal contexts; formal reporting is expected to use the actual result code value.
        /// </summary>
        private string invRslt;
        private string lcOwn;

        /// <summary>
        /// The timestamp of the last local modification of this object.
        /// </summary>
        private string modTs;

        /// <summary>
        /// The dn of the policy that affects the overall result of the task.
        /// </summary>
        private string oDn;

        /// <summary>
        /// An enumerated value that indicates the relationship between the current state and the intended state of a managed object.
        ///Valid values:
        ///- scheduled - The task has been scheduled, but execution has not yet started.
        ///- processing - The task is currently being performed. 
        ///- completed - The task completed without errors (all work stages have finished).
        ///- failed - Resolution of the task has failed without recovery. 
        ///- indeterminate - The state of the task cannot be determined.
        ///- crashsuspect - The task was stopped due to a reoccurring failure condition, or the server timed out.
        /// </summary>
        private string operSt;
        private string originMinority;

        /// <summary>
        /// Indicates the relative relationship this object has to other objects in the system. A new runid value is generated every time the system is reset.  The runid is used in conjunction with the logical clock to establish a total causal ordering between events.
        /// </summary>
        private uint runId;

        /// <summary>
        /// The timestamp of the beginning of the current task.
        /// </summary>
        private string startTs;

        /// <summary>
        /// The sequence number for the task. A task consists of one or more stages with a try per stage until all stages have been completed, at which point the task completes.
        /// </summary>
        private byte _try;

        /// <summary>
        /// The current timestamp of the task (when the status is retrieved).
        /// </summary>
        private string ts;



        ///
        /// This bitmask for dirty mask field.
        /// 
        private const uint FLD_MASK0 = 0x0u | (1u << 0) | (1u << 1) | (1u << 2) | (1u << 3);

        ///
        /// Constructor for FvEPgTask class.
        ///
        public FvEPgTask()
        { }

        ///
        /// Constructor for FvEPgTask class.
        ///
        public FvEPgTask(ManagedObject pMo)
        {
            // The parent link is set first, and then this object is registered in the parent's
            // children. pMo must not be null, or the AddManagedObject call will throw.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        ///
        /// Mark this MO as dirty
        ///
        public override void MarkDirty()
        {
            // Marking dirty sets only bits 0 to 3 of dirtyMask0, which is the value of FLD_MASK0
            // (0xF).
            dirtyMask0 = FLD_MASK0;
        }

        ///
        /// Get childAction property.
        ///
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        ///
        /// Get data property.
        ///
        public string Data
        {
            get
            {
                return this.data;
            }
        }

        ///
        /// Get descr property.
        ///
        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        ///
        /// Get endTs property.
        ///
        public string EndTs
        {
            get
            {
                return this.endTs;
            }
        }

        ///
        /// Get fail property.
        ///
        public uint Fail
        {
            get
            {
                return this.fail;
            }
        }

        ///
        /// Get id property.
        ///
        public string Id
        {
            get
            {
                return this.id;
            }
        }

        ///
        /// Get invErrCode property.
        ///
        public string InvErrCode
        {
            get
            {
                return this.invErrCode;
            }
        }

        ///
        /// Get invErrDescr property.
        ///
        public string InvErrDescr
        {
            get
            {
                return this.invErrDescr;
            }
        }

        ///
        /// Get invRslt property.
        ///
        public string InvRslt
        {
            get
            {
                return this.invRslt;
            }
        }

        ///
        /// Get lcOwn property.
        ///
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        ///
        /// Get modTs property.
        ///
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        ///
        /// Get oDn property.
        ///
        public string ODn
        {
            get
            {
                return this.oDn;
            }
        }

        ///
        /// Get operSt property.
        ///
        public string OperSt
        {
            get
            {
                return this.operSt;
            }
        }

        ///
        /// Get originMinority property.
        ///
        public string OriginMinority
        {
            get
            {
                return this.originMinority;
            }
        }

        ///
        /// Get runId property.
        ///
        public uint RunId
        {
            get
            {
                return this.runId;
            }
        }

        ///
        /// Get startTs property.
        ///
        public string StartTs
        {
            get
            {
                return this.startTs;
            }
        }

        ///
        /// Get try property.
        ///
        public byte Try
        {
            get
            {
                return this._try;
            }
        }

        ///
        /// Get ts property.
        ///
        public string Ts
        {
            get
            {
                return this.ts;
            }
        }

        ///
        /// Hook method to add any MO specific child nodes.
        ///
        public void AddChild(ManagedObject mo)
        {
            // Appends with no check for duplicates or null.
            child.Add(mo);
        }

        ///
        /// Serialize from this class to XML.
        ///
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "fvEPgTask", option);
        }

        ///
        /// Serialize from this class to XML.
        ///
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With the Dirty option, an object that has not changed writes nothing at all, not
            // even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is written only for the All option. For the Dirty option on a
            // changed object, only the bare element and its children are written.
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
                // XmlConvert gives culture-invariant digits, so the value reads back through
                // XmlConvert.ToUInt32 in LoadFromXml.
                w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString(fail));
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
                    // Writes the same rn that LoadFromXml would derive. When rn is empty and dn is
                    // set, the text after the last '/' in dn is used, for example
                    // "uni/x/fvEPgTask-EpP" gives "fvEPgTask-EpP".
                    w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
                }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString(runId));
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
                w.WriteAttributeString("try", System.Xml.XmlConvert.ToString(_try));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ts", ts);
            }
            
            // Children must be written before WriteEndElement so that they nest inside this
            // element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        ///
        /// Deserialize XML to this class.
        ///
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Capture IsEmptyElement before walking the attributes. Once the reader has moved onto
            // an attribute, IsEmptyElement no longer describes the element, so reading it later
            // could make a self-closing element look like it has children.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Each attribute is handled on its own. A known name sets its field, and an unknown
            // name is kept in xtraProperty under its name with the first letter in upper case, so
            // attributes outside this class are not lost.
            while (r.MoveToNextAttribute())
            {
                // A numeric value that fails to convert (fail, runId, try) throws here. It is then
                // kept as an extra property, and the field keeps its previous value, so one bad
                // attribute does not stop the rest of the element from loading.
                try {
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
                            this.fail = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // An empty rn is rebuilt from the last segment of dn, for example
                            // "uni/tn-a/fvEPgTask-EpP" gives "fvEPgTask-EpP". This works only if
                            // dn came earlier in the attribute order, since dn is read from the
                            // field as it stands at this point.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;
                        case "runId":
                            this.runId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "startTs":
                            this.startTs = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "try":
                            // The value must fit in a byte, 0 to 255. A larger value throws and
                            // ends up in xtraProperty through the catch.
                            this._try = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            this.ts = r.Value;
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch  {
                        // If the same name reaches xtraProperty twice, the result depends on how
                        // xtraProperty.Add treats duplicates.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children, so return before Read moves past it into the
            // parent's content.
            if(empty)
            {
                return;
            }

            // Child elements are read until the matching end element. Text, comments and
            // whitespace are skipped.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Nested child elements are read by their own LoadFromXml, which consumes
                    // their end tags. So the first EndElement seen at this level belongs to this
                    // element.
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The XML element name picks the child class. A name that ClassFactory does not
                // know, or an object that is not an AciBase, is not guarded here.
                AciBase cc = (AciBase) ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so it stays in the list even if its own
                // load throws.
                child.Add(cc);
                cc.LoadFromXml(r, Acihandle);
            }
        }

        ///
        /// Method returns the Rn for this Mo
        ///
        public override string MakeRn()
        {
          // The relative name is the prefix plus id, for example id "EpP" gives "fvEPgTask-EpP". A
          // null id gives "fvEPgTask-", because String.Format treats null as empty.
          return String.Format("fvEPgTask-{0}", id);
        }

        ///
        /// Method returns the parent Dn for this Mo
        ///
        public string MakePDn()
        {
          // Always returns the fixed text "None", whatever the object's state.
          return String.Format("None");
        }

        #region ' Meta '
        /// <summary>
        /// Only the admin privilege is listed here, and the same list is passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Gives data a length range of 0 to 512, with no pattern and no named values.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)512, null, new string[] {  }, new string[] {"0-4294967295" });

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// The timestamp pattern takes the form yyyy-MM-ddTHH:mm:ss, with optional .fff
        /// milliseconds and an optional +hh:mm offset. The named value "never" is also allowed.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295" });

        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// id is the only naming property, and its value fills {id} in the "fvEPgTask-{id}" rn
        /// format used by Meta.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "EpP", "UpdMgmtDeplCont", "defaultValue", "none" }, new string[] {"0-4294967295" });

        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] {"0-4294967295" });

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// invRslt is a comma-separated list of up to 32 entries, each followed by a comma, and
        /// then at most one last entry with no trailing comma.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[] {"0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295" });

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] {"0-4294967295" });

        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] {"0-4294967295" });

        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] {"0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] {"0-4294967295" });

        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295" });

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295" });

        /// <summary>
        /// status is the only ReadWrite property. It holds up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// The metadata range says 0-4294967295, but the field is a byte. Values above 255 fail
        /// when loaded and go to xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295" });

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295" });

        /// <summary>
        /// The class is OutputOnly, and its rn format matches MakeRn. The property list is in the
        /// same alphabetical order as the attributes in WriteXml, and it does not include
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvEPgTask", "fvEPgTask", "fvEPgTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });

        #endregion
    }
}

#pragma warning restore 1591
