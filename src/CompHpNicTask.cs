/*
 * Models a read-only task record of class compHpNicTask that is filled from XML attributes and
 * written back as XML. The static AciPropertyMeta fields describe each attribute's wire name,
 * type, access, optional bounds, pattern and named values, and Meta gathers them together with the
 * naming template and required privilege. LoadFromXml copies known attributes into private fields
 * and stores unknown or unparsable ones in xtraProperty. It then builds child objects through
 * ClassFactory and lets each child read its own subtree. WriteXml emits the attributes and then
 * the children, and MakeRn builds the relative name from id, so id must already be loaded when it
 * is called.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Text.RegularExpressions;
    
    public class CompHpNicTask : ManagedObject {

        public CompHpNicTask() {

        }
        
        /// <summary>
        /// Records pMo as the parent and then registers this object with it, so the link exists in
        /// both directions; a null pMo fails with NullReferenceException no later than the
        /// AddManagedObject call.
        /// </summary>
        public CompHpNicTask(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Public and mutable, with the single entry "admin", the same privilege that Meta is
        /// given.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
		};
        /// <summary>
        /// The two numeric arguments (0 and 512U here, 0 and 256U for dn, oDn and rn) are the only
        /// bounds any property is given; every other property passes null for both.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512U, null, new string[] {}, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256U, null, new string[] {}, new string[]{ "0-4294967295"});
        /// <summary>
        /// The pattern expects a four-digit year, month 01-12, a two-digit day, hour 00-23, minutes
        /// and seconds, an optional three-digit fraction and an optional +hh:mm offset;
        /// "defaultValue" and "never" are listed as named values besides it.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"});
        /// <summary>
        /// The only property with Naming access: its value fills the {id} slot of the
        /// "compHpNicTask-{id}" template in Meta and is what MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "AddorDelVtepNic", "UpdateHostVendorConfig", "defaultValue", "none" }, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"});
        /// <summary>
        /// Accepts a comma-separated list of result tokens: up to 32 tokens each followed by a
        /// comma, then at most one more without a trailing comma, for example "timeout,failure".
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256U, null, new string[] {}, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256U, null, new string[] {}, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[]{ "0-4294967295"});
        /// <summary>
        /// The only ReadWrite property; the pattern allows up to three of created, modified and
        /// deleted, joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{ "0-4294967295"});
        /// <summary>
        /// Declared as byte, matching LoadFromXml's XmlConvert.ToByte, so a text value above 255
        /// cannot be stored in try_ and ends up in xtraProperty instead.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295"});
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[]{ "0-4294967295"});

        /// <summary>
        /// Lists all 20 property metas; childAction is read and written by the XML methods but has
        /// no meta entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompHpNicTask", "compHpNicTask", "compHpNicTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin"}, new AciPropertyMeta[] {DataMeta,DescrMeta,DnMeta,EndTsMeta,FailMeta,IdMeta,InvErrCodeMeta,InvErrDescrMeta,InvRsltMeta,LcOwnMeta,ModTsMeta,ODnMeta,OperStMeta,OriginMinorityMeta,RnMeta,RunIdMeta,StartTsMeta,StatusMeta,TryMeta,TsMeta});

		/// <summary>
		/// dn, rn and status are not declared here; they come from the base class and are read and
		/// written alongside these fields.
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
		/// Named with a trailing underscore because try is a C# keyword; the wire name stays "try".
		/// </summary>
		private byte try_;
		private string ts;
		/// <summary>
		/// Binary 1111: the four lowest bits of dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15U;
		private static Dictionary<string, int> propertyIndex;
		
		
		/// <summary>
		/// All public properties have getters only, so within this class the fields are set only by
		/// LoadFromXml.
		/// </summary>
		public string Data {
			get { return data; }
		}
		
		public string Descr {
			get { return descr; }
		}
		
		public string EndTs {
			get { return endTs; }
		}
		
		public uint Fail {
			get { return fail; }
		}
		
		public string Id {
			get { return id; }
		}
		
		public string InvErrCode {
			get { return invErrCode; }
		}
		
		public string InvErrDescr {
			get { return invErrDescr; }
		}
		
		public string InvRslt {
			get { return invRslt; }
		}
		
		public string LcOwn {
			get { return lcOwn; }
		}
		
		public string ModTs {
			get { return modTs; }
		}
		
		public string ODn {
			get { return oDn; }
		}
		
		public string OperSt {
			get { return operSt; }
		}
		
		public string OriginMinority {
			get { return originMinority; }
		}
		
		public uint RunId {
			get { return runId; }
		}
		
		public string StartTs {
			get { return startTs; }
		}
		
		public byte Try {
			get { return try_; }
		}
		
		public string Ts {
			get { return ts; }
		}
		
		protected internal string ChildAction {
			get {  return childAction; }
		}
		

		/// <summary>
		/// Overwrites dirtyMask0 with 15 instead of combining bits, so any other bits set earlier
		/// are cleared.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		

		/// <summary>
		/// Casts to AciBase, so an object that does not derive from it throws InvalidCastException;
		/// unlike the parent constructor, no parent link is set on mo.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}		
		
		/// <summary>
		/// Uses the class's wire name as the element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "compHpNicTask", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

			// A clean object under the Dirty option produces no output at all, not even an empty
			// element.
			if(option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}

			w.WriteStartElement(localName);
			// Each attribute is gated on the All option, so any other option that gets past the
			// check above writes the element with no attributes, only its children.
			if((WriteXmlOption.All == option)) {
				w.WriteAttributeString("childAction", childAction);
			}
			if((WriteXmlOption.All == option)) {
				w.WriteAttributeString("data", data);
			}
			if((WriteXmlOption.All == option)) {
				w.WriteAttributeString("descr", descr);
			}
			if((WriteXmlOption.All == option)) {
				w.WriteAttributeString("dn", dn);
			}
			if((WriteXmlOption.All == option)) {
				w.WriteAttributeString("endTs", endTs);
			}
			if((WriteXmlOption.All == option)) {
				// XmlConvert writes the number with invariant digits, so a fail value of 0 becomes
				// "0".
				w.WriteAttributeString("fail", XmlConvert.ToString(fail));
			}
			if((WriteXmlOption.All == option)) {
				w.WriteAttributeString("id", id);
			}
			if((WriteXmlOption.All == option)) {
				w.WriteAttributeString("invErrCode", invErrCode);
			}
			if((WriteXmlOption.All == option)) {
				w.WriteAttributeString("invErrDescr", invErrDescr);
			}
			if((WriteXmlOption.All == option)) {
				w.WriteAttributeString("invRslt", invRslt);
			}
			if((WriteXmlOption.All == option)) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if((WriteXmlOption.All == option)) {
				w.WriteAttributeString("modTs", modTs);
			}
			if((WriteXmlOption.All == option)) {
				w.WriteAttributeString("oDn", oDn);
			}
			if((WriteXmlOption.All == option)) {
				w.WriteAttributeString("operSt", operSt);
			}
			if((WriteXmlOption.All == option)) {
				w.WriteAttributeString("originMinority", originMinority);
			}
			if((WriteXmlOption.All == option)) {
				// When rn is empty but dn is set, rn is derived from dn: the pattern matches up to
				// the last '/' that lies outside square brackets, and that prefix is removed. For
				// "p/q-[r/s]" the slash inside brackets is skipped, which leaves "q-[r/s]". A dn
				// with no such slash is written unchanged.
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if((WriteXmlOption.All == option)) {
				w.WriteAttributeString("runId", XmlConvert.ToString(runId));
			}
			if((WriteXmlOption.All == option)) {
				w.WriteAttributeString("startTs", startTs);
			}
			if((WriteXmlOption.All == option)) {
				w.WriteAttributeString("status", status);
			}
			if((WriteXmlOption.All == option)) {
				w.WriteAttributeString("try", XmlConvert.ToString(try_));
			}
			if((WriteXmlOption.All == option)) {
				w.WriteAttributeString("ts", ts);
			}
			// Children are written after all attributes because XmlWriter cannot add attributes to
			// an element once child content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			
			// Read before moving to the attributes: once the reader is positioned on an attribute,
			// IsEmptyElement reports false, so checking later would treat every element as having
			// children.
			bool hasChildren = !r.IsEmptyElement;
			SetHandle(Acihandle);
			
			// Visits each attribute once; when the loop ends the reader sits on the last
			// attribute, which is where the child loop below starts reading from.
			while (r.MoveToNextAttribute()) {
  				// A FormatException or OverflowException from the numeric conversions, or any
  				// exception from xtraProperty.Add, lands in the catch, which stores the raw text
  				// through the indexer and overwrites any earlier entry. For try="300", ToByte
  				// overflows, so xtraProperty["Try"] gets "300" and try_ keeps its previous value.
  				try {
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
							// dn is only available here if the dn attribute came earlier in the
							// element; if rn comes first and is empty, it stays empty. The
							// dn-stripping rule is the same one WriteXml uses.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
							this.try_ = XmlConvert.ToByte(r.Value);
							break;
						case "ts":
							this.ts = r.Value;
							break;
						default:

							// Keyed by the attribute name after it passes through
							// Utils.FirstCharUpper, the same key the catch below uses.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
 				} catch {
					// Value could not be parsed; keep it as an extra property
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// With no children the reader is left on the last attribute, or on the element itself
			// if it had none.
			if (!hasChildren) return;

			// Text, whitespace and other non-element nodes are skipped. The loop ends at the first
			// EndElement it meets, which is this element's own, because each child's LoadFromXml
			// consumes its subtree and returns positioned on its own end element or last
			// attribute.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType != XmlNodeType.Element)
					continue;

 				// The element name selects the class to create. The child is added to the list
 				// before it loads, so it stays attached even if loading it throws.
 				var _localChild = ClassFactory.CreateObject(r.Name);
				child.Add((AciBase)_localChild);
				_localChild.LoadFromXml(r,Acihandle);
			}
		}
		
		/// <summary>
		/// An id of "AddorDelVtepNic" gives "compHpNicTask-AddorDelVtepNic"; a null id gives
		/// "compHpNicTask-", because string.Format writes null arguments as empty.
		/// </summary>
		public override string MakeRn() {
			return string.Format(@"compHpNicTask-{0}", id);
		}

		/// <summary>
		/// Returns the literal text "None" whatever the object's state; the format string contains
		/// no placeholders.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}

    }

}
