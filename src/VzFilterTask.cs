/*
 * Holds a read-only snapshot of a vzFilterTask record as typed fields, filled from XML and written
 * back out as XML. LoadFromXml walks the element's attributes into the matching fields and keeps
 * unknown or unparseable ones in xtraProperty. It then creates and loads one child object for each
 * nested element. WriteXml does the reverse: it emits every attribute only for WriteXmlOption.All,
 * then hands nested output to childWriteXml. MakeRn builds the relative name from id, and the
 * static AciPropertyMeta fields together with Meta describe each property and the class as data.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Xml.XPath;


namespace Calranex.Aci
{
    /// <summary>
    /// Every property here has only a getter, and apart from the constructors the shown code
    /// assigns these fields only in LoadFromXml, so an instance gets its values by parsing XML.
    /// </summary>
    public class VzFilterTask : ManagedObject
    {
        private string childAction;
        private string data;
        private string descr;
        private string endTs;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it holds 0 to 4294967295; a negative or non-numeric
        /// attribute makes the parse throw and leaves this field at its previous value.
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
        /// The @ prefix is needed because try is a C# keyword; as a byte it holds only 0 to 255.
        /// </summary>
        private byte @try;
        private string ts;
        /// <summary>
        /// The value MarkDirty copies into dirtyMask0 as a whole; this class has no per-field
        /// setters that set single bits.
        /// </summary>
        const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) until LoadFromXml fills
        /// them.
        /// </summary>
        public VzFilterTask() { }

        public VzFilterTask(ManagedObject pMo)
        {
            // The parent link is stored first, so it is already in place when the parent registers
            // this instance through AddManagedObject.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing bits into it, so any earlier
            // mask value is replaced.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Protected internal, so code outside the assembly can read it only from a subclass, yet
        /// WriteXml still emits it as the childAction attribute.
        /// </summary>
        protected internal string ChildAction {
            get { return this.childAction; }
        }

        public string Data {
            get { return this.data; }
        }

        public string Descr {
            get { return this.descr; }
        }

        public string EndTs {
            get { return this.endTs; }
        }

        public uint Fail {
            get { return this.fail; }
        }

        public string Id {
            get { return this.id; }
        }

        public string InvErrCode {
            get { return this.invErrCode; }
        }

        public string InvErrDescr {
            get { return this.invErrDescr; }
        }

        public string InvRslt {
            get { return this.invRslt; }
        }

        public string LcOwn {
            get { return this.lcOwn; }
        }

        public string ModTs {
            get { return this.modTs; }
        }

        public string ODn {
            get { return this.oDn; }
        }

        public string OperSt {
            get { return this.operSt; }
        }

        public string OriginMinority {
            get { return this.originMinority; }
        }

        public uint RunId {
            get { return this.runId; }
        }

        public string StartTs {
            get { return this.startTs; }
        }

        public byte Try {
            get { return this.@try; }
        }

        public string Ts {
            get { return this.ts; }
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when the passed object is not an AciBase, and
            // nothing is added in that case.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses vzFilterTask as the element name, the same tag Meta registers for this class.
            WriteXml(w, "vzFilterTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element,
            // so its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute write is guarded by option == All, so a changed object in Dirty mode
            // produces a bare element whose only content is what childWriteXml emits.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("data", this.data);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("endTs", this.endTs);
            // Numbers go through XmlConvert, which uses invariant XML formatting, so fail =
            // 4000000000 is written as "4000000000" whatever the current culture is.
            if (option == WriteXmlOption.All) w.WriteAttributeString("fail", XmlConvert.ToString(this.fail));
            if (option == WriteXmlOption.All) w.WriteAttributeString("id", this.id);
            if (option == WriteXmlOption.All) w.WriteAttributeString("invErrCode", this.invErrCode);
            if (option == WriteXmlOption.All) w.WriteAttributeString("invErrDescr", this.invErrDescr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("invRslt", this.invRslt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("oDn", this.oDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", this.operSt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("originMinority", this.originMinority);
            // When rn is empty but dn is set, rn is derived from dn. The balancing-group regex
            // matches the longest prefix that ends in a slash outside every [...] pair, and that
            // prefix is removed. For "uni/a/vzFilterTask-[p/q]" the slash inside the brackets is
            // ignored, leaving "vzFilterTask-[p/q]". A dn with no slash outside brackets does not
            // match and is written unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
            if (option == WriteXmlOption.All) w.WriteAttributeString("startTs", this.startTs);
            // status comes from the inherited field; StatusMeta marks it as the one read-write
            // property of this class.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("try", XmlConvert.ToString(this.@try));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ts", this.ts);
            // Children are written after all attributes because XmlWriter accepts attributes only
            // before element content, and the same option is passed down.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute moves the reader onto an
            // attribute node, where it no longer describes the element; the saved value decides
            // whether the child loop runs.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before any child is created, and the same handle is passed to
            // each child's LoadFromXml below.
            SetHandle(Acihandle);
            // Attributes are handled in document order, which matters for rn because it can only
            // be derived from a dn that was read earlier.
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try, so one bad value does not stop the loop. On any
                // exception the raw text goes into xtraProperty by indexer assignment instead of
                // into a field. This also covers an Add in the default branch that throws.
                try
                {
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
                            // For fail="-1" or fail="abc" ToUInt32 throws before the assignment,
                            // so fail keeps its old value and "Fail" is stored in xtraProperty by
                            // the catch.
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
                            // An empty rn is replaced by the last bracket-aware segment of dn, but
                            // only if the dn attribute came earlier; if dn comes later, this.dn is
                            // still unset and rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // XmlConvert.ToByte accepts 0 to 255, so try="300" throws, Try keeps
                            // its previous value, and "300" is kept in xtraProperty under "Try".
                            this.@try = XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            this.ts = r.Value;
                            break;
                        default:
                            // Attributes this class does not model are not dropped; they are kept
                            // in xtraProperty under the name returned by Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The exception would come from inside this catch, so it is not handled.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so returning here stops Read from consuming
            // nodes that belong to the enclosing element.
            if (isEmptyElement) return;
            // Read moves from the last attribute into the element's content; each nested element
            // becomes a child, and the loop ends at this element's end tag.
            while (r.Read())
            {
                // The first EndElement seen at this level closes this element. This relies on each
                // child's LoadFromXml having consumed its own subtree, as this method does.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the object ClassFactory creates; the cast throws
                // InvalidCastException if that object is not an AciBase.
                AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its own
                // LoadFromXml throws partway.
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        //Method to create Relative name for Mo instance
        public override string MakeRn()
        {
            // Joins the fixed prefix and id: id "ConfRFltP" gives "vzFilterTask-ConfRFltP", and a
            // null id gives just "vzFilterTask-" because string.Format renders null as empty.
            return string.Format("vzFilterTask-{0}",this.id);
		}


        //Method to create Parent Dn for Mo instance
        public string MakePDn()
        {
            // string.Format with no arguments returns its format text, so the result is always the
            // literal "None".
            return string.Format("None");
        }

        /// <summary>
        /// Lists the same single privilege that Meta receives.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{
 "admin"
            };

        /// <summary>
        /// Read-only string property; like DnMeta it passes two numbers (0 and 512 here) where
        /// DescrMeta passes null.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new[]{
					"0-4294967295"
				});


        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new[]{
					"0-4294967295"
				});


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new[]{
					"0-4294967295"
				});


        /// <summary>
        /// The pattern accepts yyyy-mm-ddThh:mm:ss with optional three-digit milliseconds and an
        /// optional +hh:mm offset; never and defaultValue are listed alongside it.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[]{
					@"defaultValue", 
					@"never"
				}, new[]{
					"0-4294967295"
				});


        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new[]{
					"0-4294967295"
				});


        /// <summary>
        /// Id is the only property here marked Naming, which matches MakeRn building the relative
        /// name from id alone.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new[]{
					@"ConfRFltP", 
					@"defaultValue", 
					@"none"
				}, new[]{
					"0-4294967295"
				});


        /// <summary>
        /// Lists the accepted error-code strings; none is among them for a task without an error.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[]{
					@"ERR-FILTER-illegal-format", 
					@"ERR-FSM-no-such-state", 
					@"ERR-HTTP-set-error", 
					@"ERR-HTTPS-set-error", 
					@"ERR-MO-CONFIG-child-object-cant-be-configured", 
					@"ERR-MO-META-no-such-object-class", 
					@"ERR-MO-PROPERTY-no-such-property", 
					@"ERR-MO-PROPERTY-value-out-of-range", 
					@"ERR-MO-access-denied", 
					@"ERR-MO-deletion-rule-violation", 
					@"ERR-MO-duplicate-object", 
					@"ERR-MO-illegal-containment", 
					@"ERR-MO-illegal-creation", 
					@"ERR-MO-illegal-iterator-state", 
					@"ERR-MO-illegal-object-lifecycle-transition", 
					@"ERR-MO-naming-rule-violation", 
					@"ERR-MO-object-not-found", 
					@"ERR-MO-resource-allocation", 
					@"ERR-aaa-config-modify-error", 
					@"ERR-acct-realm-set-error", 
					@"ERR-add-ctrlr", 
					@"ERR-admin-passwd-set", 
					@"ERR-api", 
					@"ERR-auth-issue", 
					@"ERR-auth-realm-set-error", 
					@"ERR-authentication", 
					@"ERR-authorization-required", 
					@"ERR-connect", 
					@"ERR-create-domain", 
					@"ERR-create-keyring", 
					@"ERR-create-role", 
					@"ERR-create-user", 
					@"ERR-delete-domain", 
					@"ERR-delete-role", 
					@"ERR-delete-user", 
					@"ERR-domain-set-error", 
					@"ERR-http-initializing", 
					@"ERR-incompat-ctrlr-version", 
					@"ERR-internal-error", 
					@"ERR-invalid-args", 
					@"ERR-ldap-delete-error", 
					@"ERR-ldap-get-error", 
					@"ERR-ldap-group-modify-error", 
					@"ERR-ldap-group-set-error", 
					@"ERR-ldap-set-error", 
					@"ERR-missing-method", 
					@"ERR-modify-ctrlr-access", 
					@"ERR-modify-ctrlr-dvs-version", 
					@"ERR-modify-ctrlr-rootcont", 
					@"ERR-modify-ctrlr-scope", 
					@"ERR-modify-ctrlr-trig-inventory", 
					@"ERR-modify-domain", 
					@"ERR-modify-domain-enfpref", 
					@"ERR-modify-role", 
					@"ERR-modify-user", 
					@"ERR-modify-user-domain", 
					@"ERR-modify-user-role", 
					@"ERR-no-buf", 
					@"ERR-passwd-set-failure", 
					@"ERR-provider-group-modify-error", 
					@"ERR-provider-group-set-error", 
					@"ERR-radius-global-set-error", 
					@"ERR-radius-group-set-error", 
					@"ERR-radius-set-error", 
					@"ERR-request-timeout", 
					@"ERR-role-set-error", 
					@"ERR-secondary-node", 
					@"ERR-service-not-ready", 
					@"ERR-set-password-strength-check", 
					@"ERR-store-pre-login-banner-msg", 
					@"ERR-tacacs-enable-error", 
					@"ERR-tacacs-global-set-error", 
					@"ERR-tacacs-group-set-error", 
					@"ERR-tacacs-set-error", 
					@"ERR-user-account-expired", 
					@"ERR-user-set-error", 
					@"ERR-xml-parse-error", 
					@"communication-error", 
					@"none"
				}, new[]{
					"0-4294967295"
				});


        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new[]{
					"0-4294967295"
				});


        /// <summary>
        /// Accepts a comma-separated list of the named result tokens: up to 32 tokens each followed
        /// by a comma, then at most one more, so "timeout,failure" matches.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new[]{
					"0-4294967295"
				});


        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[]{
					@"defaultValue", 
					@"implicit", 
					@"local", 
					@"policy", 
					@"replica", 
					@"resolveOnBehalf"
				}, new[]{
					"0-4294967295"
				});


        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[]{
					@"defaultValue", 
					@"never"
				}, new[]{
					"0-4294967295"
				});


        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new[]{
					"0-4294967295"
				});


        /// <summary>
        /// Enumerates the task's operational states, from scheduled and processing through
        /// completed, failed, cancelled and suspended.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[]{
					@"cancelled", 
					@"completed", 
					@"crashsuspect", 
					@"defaultValue", 
					@"failed", 
					@"indeterminate", 
					@"processing", 
					@"scheduled", 
					@"suspended"
				}, new[]{
					"0-4294967295"
				});


        /// <summary>
        /// Accepts both the yes/no and the true/false spellings, plus defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[]{
					@"defaultValue", 
					@"false", 
					@"no", 
					@"true", 
					@"yes"
				}, new[]{
					"0-4294967295"
				});


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new[]{
					"0-4294967295"
				});


        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new[]{
					"0-4294967295"
				});


        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[]{
					@"defaultValue", 
					@"never"
				}, new[]{
					"0-4294967295"
				});


        /// <summary>
        /// The only ReadWrite property in this class; the pattern allows comma-joined created,
        /// modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new[]{
					"0-4294967295"
				});


        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new[]{
					"0-4294967295"
				});


        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[]{
					@"defaultValue", 
					@"never"
				}, new[]{
					"0-4294967295"
				});


        /// <summary>
        /// Registers the class as OutputOnly with the rn format "vzFilterTask-{id}", which agrees
        /// with MakeRn. It lists all twenty property metas, including dn, rn and status, which live
        /// in inherited fields. childAction is the one written attribute it does not list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzFilterTask", "vzFilterTask", "vzFilterTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[]{"admin"
						}, new[]{
						DataMeta, 
						DescrMeta, 
						DnMeta, 
						EndTsMeta, 
						FailMeta, 
						IdMeta, 
						InvErrCodeMeta, 
						InvErrDescrMeta, 
						InvRsltMeta, 
						LcOwnMeta, 
						ModTsMeta, 
						ODnMeta, 
						OperStMeta, 
						OriginMinorityMeta, 
						RnMeta, 
						RunIdMeta, 
						StartTsMeta, 
						StatusMeta, 
						TryMeta, 
						TsMeta
					}
				);
     

    }

}
