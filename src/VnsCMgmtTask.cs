/*
 * Represents one output-only managed object whose status, timestamps, counters and error details
 * arrive as XML attributes and can be written back as the same attributes. LoadFromXml fills the
 * private fields, parsing fail, runId and try as numbers. It routes unknown or unparsable
 * attributes into xtraProperty, then loads each nested element as a child created by ClassFactory.
 * WriteXml reverses this, emitting every field only under the All option and then recursing into
 * the children. The static metadata describes twenty properties with id as the naming one, and
 * MakeRn builds the relative name from that id.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class VnsCMgmtTask : ManagedObject
    {

        private string childAction;
		private string data;
		private string descr;
		private string endTs;
		/// <summary>
		/// Held as uint, so the attribute must parse as a whole number from 0 to 4294967295. Any
		/// other text leaves this field unchanged and ends up in xtraProperty.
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
		/// Same unsigned parsing and failure handling as fail.
		/// </summary>
		private uint runId;
		private string startTs;
		/// <summary>
		/// The @ escapes the C# keyword. As a byte the value ranges from 0 to 255, so try="300"
		/// overflows when parsed and is kept only in xtraProperty.
		/// </summary>
		private byte @try;
		private string ts;

        /// <summary>
        /// MarkDirty stores this value, the four low bits, in dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        public VnsCMgmtTask()
        {
        }

        /// <summary>
        /// Links both ways under pMo, which must not be null. No constructor takes an id, so id is
        /// set only by LoadFromXml, and MakeRn on a fresh object returns "vnsCMgmtTask-".
        /// </summary>
        public VnsCMgmtTask(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so dirtyMask0 becomes exactly 0xf whatever it held before.
            dirtyMask0 = FLD_MASK0;
        }


        internal protected string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string Data
        {
            get
            {
                return data;
            }
        }

        public string Descr
        {
            get
            {
                return descr;
            }
        }

        public string EndTs
        {
            get
            {
                return endTs;
            }
        }

        public uint Fail
        {
            get
            {
                return fail;
            }
        }

        public string Id
        {
            get
            {
                return id;
            }
        }

        public string InvErrCode
        {
            get
            {
                return invErrCode;
            }
        }

        public string InvErrDescr
        {
            get
            {
                return invErrDescr;
            }
        }

        public string InvRslt
        {
            get
            {
                return invRslt;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string ODn
        {
            get
            {
                return oDn;
            }
        }

        public string OperSt
        {
            get
            {
                return operSt;
            }
        }

        public string OriginMinority
        {
            get
            {
                return originMinority;
            }
        }

        public uint RunId
        {
            get
            {
                return runId;
            }
        }

        public string StartTs
        {
            get
            {
                return startTs;
            }
        }

        public byte Try
        {
            get
            {
                return @try;
            }
        }

        public string Ts
        {
            get
            {
                return ts;
            }
        }

        /// <summary>
        /// Appends to the child list only; it does not set mo's parent, unlike the constructor that
        /// takes one.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Only the admin role is listed, the same single role given to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// This timestamp pattern, shared by modTs, startTs and ts, takes year-month-day, a 'T',
        /// then hours, minutes and seconds. An optional three-digit fraction and an optional offset
        /// may follow, and only a '+' offset fits. "never" is also listed among the values.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Typed uint to match the fail field and its XmlConvert parsing.
        /// </summary>
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The one Naming property, referenced by the {id} placeholder in Meta's pattern and used
        /// by MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"NatCreate", "defaultValue", "none"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Lists the error codes known for invErrCode. LoadFromXml does not check incoming values
        /// against this list; it stores whatever string arrives.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Matches a comma-separated list of result names: up to 32 names each followed by a comma,
        /// then at most one more, so at most 33 in all. The empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The state names listed for operSt, from scheduled and processing to completed, failed or
        /// cancelled.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Typed uint, matching the runId field.
        /// </summary>
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern takes up to three of created, modified and deleted joined by commas, and
        /// also the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Describes the class: element name vnsCMgmtTask, the naming pattern built on id without
        /// brackets, output-only access, an empty class-name list, the admin role and all twenty
        /// property descriptions.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "VnsCMgmtTask",
            "vnsCMgmtTask",
            "vnsCMgmtTask-{id}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
        new string[]{},
        new string[]{"admin"},
        new AciPropertyMeta[]{DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});




				
        /// <summary>
        /// Uses the default element name; the overload below accepts another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "vnsCMgmtTask", option);
        }

        /// <summary>
        /// Under Dirty nothing at all is written unless IsDirty() is true. A dirty object then gets
        /// an element with no attributes, only children, since each attribute is gated on All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)		
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("data", this.data);
			if (option == WriteXmlOption.All) w.WriteAttributeString("descr", this.descr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("endTs", this.endTs);
			// XmlConvert.ToString writes the number without culture formatting; for example, fail
			// 7 becomes "7", the form ToUInt32 reads back in LoadFromXml.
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
			// With rn empty and dn set, everything through the last '/' outside square brackets is
			// removed, counting brackets with the balancing group d. For example, dn
			// "a/b/vnsCMgmtTask-5" yields "vnsCMgmtTask-5".
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
			if (option == WriteXmlOption.All) w.WriteAttributeString("startTs", this.startTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
			// The byte is written as plain decimal text, from "0" to "255".
			if (option == WriteXmlOption.All) w.WriteAttributeString("try", XmlConvert.ToString(this.@try));
			if (option == WriteXmlOption.All) w.WriteAttributeString("ts", this.ts);
			
            // Children are written after all attributes and before the end tag, with the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read while the reader is still on the element, because after MoveToNextAttribute
            // IsEmptyElement no longer describes the element.
            bool wasEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is matched by exact, case-sensitive name; one that throws is handled
            // on its own without stopping the loop.
            while (r.MoveToNextAttribute())
            {
                try
                {
                switch (r.Name)
                {
					case "childAction":
					{ 
						this.childAction = r.Value;
					break;
					}
					case "data":
					{ 
						this.data = r.Value;
					break;
					}
					case "descr":
					{ 
						this.descr = r.Value;
					break;
					}
					case "dn":
					{ 
						this.dn = r.Value;
					break;
					}
					case "endTs":
					{ 
						this.endTs = r.Value;
					break;
					}
					case "fail":
					{ 
						// A negative or non-numeric value, for example "-1", throws here. The
						// catch then stores "-1" in xtraProperty, and fail keeps its previous
						// value, 0 on a fresh object.
						this.fail = XmlConvert.ToUInt32(r.Value);
					break;
					}
					case "id":
					{ 
						this.id = r.Value;
					break;
					}
					case "invErrCode":
					{ 
						this.invErrCode = r.Value;
					break;
					}
					case "invErrDescr":
					{ 
						this.invErrDescr = r.Value;
					break;
					}
					case "invRslt":
					{ 
						this.invRslt = r.Value;
					break;
					}
					case "lcOwn":
					{ 
						this.lcOwn = r.Value;
					break;
					}
					case "modTs":
					{ 
						this.modTs = r.Value;
					break;
					}
					case "oDn":
					{ 
						this.oDn = r.Value;
					break;
					}
					case "operSt":
					{ 
						this.operSt = r.Value;
					break;
					}
					case "originMinority":
					{ 
						this.originMinority = r.Value;
					break;
					}
					case "rn":
					{ 
						// rn is derived from dn only if dn was read earlier in this loop, so
						// attribute order in the XML matters. When rn comes first, an empty rn
						// stays empty.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
					}
					case "runId":
					{ 
						// Same parsing and failure path as fail: out-of-range text leaves runId
						// unchanged.
						this.runId = XmlConvert.ToUInt32(r.Value);
					break;
					}
					case "startTs":
					{ 
						this.startTs = r.Value;
					break;
					}
					case "status":
					{ 
						this.status = r.Value;
					break;
					}
					case "try":
					{ 
						// Values above 255 or below 0 throw, leaving @try unchanged and the raw
						// text in xtraProperty.
						this.@try = XmlConvert.ToByte(r.Value);
					break;
					}
					case "ts":
					{ 
						this.ts = r.Value;
					break;
					}
                    default:
                        // Attributes with unrecognised names keep their raw value under the key
                        // Utils.FirstCharUpper returns.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                    // Stores the raw value through the indexer after any failure in the try,
                    // whether a numeric parse or the Add above, so the attribute is still kept.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag to consume, so the load stops here.
            if (wasEmptyElement)
            {
                return;
            }

            // Each child consumes its own end tag, so the first EndElement seen here closes this
            // element. Nodes that are not elements are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
				
				// The child joins the list before loading, so it stays there even if its own load
				// throws.
				AciBase mo = ClassFactory.CreateObject(r.Name);
				child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
            }
        }

		public override string MakeRn()
		{
			// No brackets around the id; for example, id "5" yields "vnsCMgmtTask-5", and a null
			// id gives "vnsCMgmtTask-".
			return string.Format("vnsCMgmtTask-{0}", this.id);
		}

        public string MakePDn()
        {
			// Returns the literal "None" regardless of state.
			return string.Format(@"None");
        }
    }
}
