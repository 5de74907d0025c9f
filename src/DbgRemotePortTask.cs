using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Web;

namespace Calranex.Aci {
	/// <summary> 
	///   Represents a debug task for a remote port. 
	///   This class is system defined and can only be viewed.
	///       
	/// 
	/// </summary>
	public class DbgRemotePortTask : ManagedObject {
		/// <summary>
		/// All fields start as null or zero and are filled only by LoadFromXml; there are no
		/// setters.
		/// </summary>
		private string childAction;
		private string data;
		private string descr;
		private string endTs;
		private UInt32 fail;
        /// <summary>
        /// Remote Port Id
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
		private UInt32 runId;
		private string startTs;
		private byte @try;
		private string ts;


		/// <summary>
		/// This must stay in step with the privilege list passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{"admin"};
			
		private const UInt32 FLD_MASK0 = 0x0FU;
		public override
		void MarkDirty() {
			// This assigns the whole mask rather than OR-ing into it, so any other bits in
			// dirtyMask0 are replaced.
			dirtyMask0 = FLD_MASK0;
		}

		#region Constructors 

		/// <summary>
		/// Default constructor.
		///
		/// </summary>
		public DbgRemotePortTask() {
		}

		/// <summary>
		/// Constructor.
		/// Sets the parent managed object.
		///
		/// </summary>
		public DbgRemotePortTask(ManagedObject pMo) {
			// The parent is set before the object is registered with it, so the parent already
			// sees a fully linked child. pMo must not be null.
			SetParentManagedObject(pMo);
			// Add this object to the package's managed object collection.
			pMo.AddManagedObject(this);
		}
		#endregion

		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		/// <summary>
		/// Get the data.
		/// 	Data. Value is set by the system
		/// </summary>
		public string Data {
			get {
				return data;
			}
		}

		/// <summary>
		/// Get the descr.
		/// 	Description
		/// </summary>
		public string Descr {
			get {
				return descr;
			}
		}

		/// <summary>
		/// Get the endTs.
		/// 	End time
		/// </summary>
		public string EndTs {
			get {
				return endTs;
			}
		}

		/// <summary>
		/// Get the fail.
		/// 	Number of failed jobs
		/// </summary>
		public UInt32 Fail {
			get {
				return fail;
			}
		}

		/// <summary>
		/// Get the id.
		/// 	Remote Port Id
		/// </summary>
		public string Id {
			get {
				return id;
			}
		}

		/// <summary>
		/// Get the invErrCode.
		/// 	If setting the MO conflicts with the current state of the object this property indicates the error code.
		/// </summary>
		public string InvErrCode {
			get {
				return invErrCode;
			}
		}

		/// <summary>
		/// Get the invErrDescr.
		/// 	If setting the MO conflicts with the current state of the object indicates a detailed explanation of the problem.
		/// </summary>
		public string InvErrDescr {
			get {
				return invErrDescr;
			}
		}

		/// <summary>
		/// Get the invRslt.
		/// 	Completion result of an MO's operation invoked by a user. This is a bit mask. When multiple bits
		///are set, they are listed in the order of severity within the enum.
		///  End-point-unavailable: an end-point is not available
		///  End-point-failed: an end-point has failed.
		///  End-point-protocol-error: an end-point has failed by protocol error.
		///  Resource-capacity-exceeded: resource capacity limit has been reached
		///  Resource-unavailable: a resource is not available.
		///  Capability-unavailable: a capability is not available
		///  Unidentified-fail: failure has occurred
		///  Resource-dependency: a resource dependency is not met.
		///  Service-unavailable: a service is not available
		///  Intermittent-error: a intermittent internal error has occurred.
		///  Sw-defect: a known software defect.
		///  Not-applicable: an otherwise uncategorized error has occured.
		///  Fw-defect: a known firmware defect.
		///  Internal-error: an internal error has occurred.
		///  Hw-defect: a known hardware defect.
		///  Service-protocol-error: a service protocol error has occured.
		///  Service-not-implemented-ignore: replication to a node with unsupported
		///  Extend-timeout: a task has extended beyond its timeout.
		///  Capability-not-implemented-failure: replication to a node with
		///  Illegal-fru: incompatibale FRU.  Wrong kind of FRU being used.
		///  Task-reset: the task was reset due to unknown failure or issue
		///  Service-not-implemented-fail: replication to a node with unsupported
		///  Fru-state-indeterminate: the state of the fur cannot be
		///  Fru-not-supported: a fru is not supported.
		///  Fru-not-ready: the fru is not ready, e.g. a power supply is missing power cords
		///  Service-not-supported: a service is not supported.
		///  Fru-identity-indeterminate: the identity of the fru cannot be
		///  Fru-info-malformed: information (e.g., model number, serial number,
		///  Timeout: Indicates a generic timeout condition. 
		///  Capability-not-implemented-ignore: replication to a node with
		///  Capability-not-supported: a capability is not supported.
		///  Capability-not-implemented-failure:  replication to a node with
		///with various possible behaviors designed by the tool.
		///  Service-not-implemented-ignore: replication to a node with unsupported
		///  Node did not negotiate softre.
		///  Service-not-implemented-fail: replication to a node with unsupported 
		///  Capability-not-implemented-failure: one of the concrete message
		/// </summary>
		public string InvRslt {
			get {
				return invRslt;
			}
		}

		/// <summary>
		/// Get the lcOwn.
		/// 	A state property that describes how the MO is created. This can be one of the following:
		///  Local— Created in the Calranex Application Centric Infrastructure (ACI) system.
		///  Policy— Learned from a policy.
		///  Replica—Copied from another database.
		///  Resolve OnBehalf— Created by another entity on behalf of the user.
		///  Implicit— An internal MO not in the policy model, but related to MOs in the policy model and automatically created by the system.
		/// </summary>
		public string LcOwn {
			get {
				return lcOwn;
			}
		}

		/// <summary>
		/// Get the modTs.
		/// 	The property value contains the time when the MO was created or last modified, displayed in yyyy-mm-dd hh:mm:ss format. When an MO is first created, the creation time is stored and the modification timestamp is set to 0.  When any property of the MO is changed, this timestamp is automatically updated with the system clock. To filter the metadata for a timestamp property, use the following syntax: modTs.  <date-time-expr>  For example: modTs gt 2014-03-15T15:47:01.117+00:00  If you do not specify a time when filtering, midnight (0 hours) is used. To include all records, use midnight of the following day. For example, to display all records on March 15, 2014, the query would look like this: modTs gt 2012-03-14T23:59:59.117+00:00 and modTs lt 2012-03-16T00:00:00.117+00:00
		/// </summary>
		public string ModTs {
			get {
				return modTs;
			}
		}

		/// <summary>
		/// Get the oDn.
		/// 	Original distinguished name of the object
		/// </summary>
		public string ODn {
			get {
				return oDn;
			}
		}

		/// <summary>
		/// Get the operSt.
		/// 	Operational state of the async task
		/// </summary>
		public string OperSt {
			get {
				return operSt;
			}
		}

		/// <summary>
		/// Get the originMinority.
		/// 	Origin of row(true if minority, false otherwise)
		/// </summary>
		public string OriginMinority {
			get {
				return originMinority;
			}
		}

		/// <summary>
		/// Get the runId.
		/// 	Run Id
		/// </summary>
		public UInt32 RunId {
			get {
				return runId;
			}
		}

		/// <summary>
		/// Get the startTs.
		/// 	Start time
		/// </summary>
		public string StartTs {
			get {
				return startTs;
			}
		}

		/// <summary>
		/// Get the try.
		/// 	Failed attempts
		/// </summary>
		public byte Try {
			get {
				return @try;
			}
		}

		/// <summary>
		/// Get the ts.
		/// 	Last update timestamp
		/// </summary>
		public string Ts {
			get {
				return ts;
			}
		}

		/// <summary>
		/// Used to add Child Managed Objects.
		///
		/// </summary>
		public void AddChild(ManagedObject mo) {
			// The argument must be an AciBase, or the cast throws before anything is added.
			child.Add((AciBase)mo);
		}


		public override
		void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			// The element name must match the class name in Meta, because loading and ClassFactory
			// look objects up by element name.
			WriteXml(w, "dbgRemotePortTask", option);
		}

		public override
		void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With the Dirty option a clean object writes nothing at all, not even its children. A
			// dirty one writes only the element and its children, because every attribute below is
			// gated on the All option.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if ((option == WriteXmlOption.All)) {
				// A null field still produces the attribute, written with an empty value, so the
				// output always carries every property name.
				w.WriteAttributeString("childAction", childAction);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("data", data);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("descr", descr);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("dn", dn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("endTs", endTs);
			}
			if ((option == WriteXmlOption.All)) {
				// XmlConvert gives culture-independent digits, matching the XmlConvert.ToUInt32
				// call used on load, so a written value reads back unchanged.
				w.WriteAttributeString("fail", XmlConvert.ToString(fail));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("id", id);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("invErrCode", invErrCode);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("invErrDescr", invErrDescr);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("invRslt", invRslt);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("modTs", modTs);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("oDn", oDn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("operSt", operSt);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("originMinority", originMinority);
			}
			if ((option == WriteXmlOption.All)) {
				// This applies the same fallback as loading, but only to the written value; the rn
				// field itself is left unchanged. A dn with no slash is written whole, because the
				// pattern needs a slash to match.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("runId", XmlConvert.ToString(runId));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("startTs", startTs);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("status", status);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("try", XmlConvert.ToString(@try));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("ts", ts);
			}
			// Children are written after all attributes; once a child element starts, no more
			// attributes can be written on this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override
		void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement must be captured before MoveToNextAttribute. Once the reader sits on
			// an attribute it no longer reports the element's emptiness, and the child loop below
			// would then read past this element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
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
						// If the rn attribute is empty, rn is taken from the last path segment of
						// dn. For example, dn "topology/x/dbgRemotePortTask-7" gives rn
						// "dbgRemotePortTask-7". This only works when dn came earlier in the
						// attribute order. Otherwise dn is still unset here and rn stays empty.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value; 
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
						// XmlConvert.ToByte accepts only 0 to 255; anything larger throws and is
						// stored as an extra property.
						@try = XmlConvert.ToByte(r.Value);
						break;
					case "ts":
						ts = r.Value;
						break;
					default:
						// Attributes this class does not model are kept rather than dropped, under
						// their name with the first letter upper-cased. For example, "fooBar"
						// becomes "FooBar".
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}catch(Exception) {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			if (isEmpty) {
				return;
			}

			// Each child element is handed to its own object, which reads through its own end tag.
			// The first EndElement seen here is therefore this element's closing tag, and text,
			// comment and whitespace nodes are skipped.
			while(r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				AciBase Child = ClassFactory.CreateObject(r.Name);
				// The child is added before it loads, so it stays in the list even if its own
				// loading throws.
				child.Add(Child);
				Child.LoadFromXml(r, Acihandle);
			}
		}

		public override
		string MakeRn() {
			// This must match the naming pattern "dbgRemotePortTask-{id}" in Meta. For example, id
			// "eth1/3" gives "dbgRemotePortTask-eth1/3". A null id gives "dbgRemotePortTask-".
			string rn = String.Format("dbgRemotePortTask-{0}", id);
			return rn;
		}
		public string MakePDn() {
			// This always returns the literal text "None", whatever the object's state.
			string rn = String.Format("None");
			return rn;
		}

		/// <summary>
		/// data allows a length from 0 to 512. dn, oDn and rn use the same layout with a limit of
		/// 256.
		/// </summary>
		public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// The timestamp pattern accepts a value such as 2014-03-15T15:47:01.117+00:00. The
		/// milliseconds and the offset are each optional, and the listed value "never" is allowed
		/// besides the pattern.
		/// </summary>
		public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// id is the only Naming property, and MakeRn builds the relative name from it. Changing
		/// its value changes the object's identity.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "none", "updateRemotePortToDbgrelem" }, new string[] { "0-4294967295" });
		/// <summary>
		/// These are the only listed values for invErrCode; "none" is among them.
		/// </summary>
		public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// This accepts a comma-separated list of up to 33 names from the same set, for example
		/// "sw-defect,timeout". An empty string also matches, because both parts are optional.
		/// </summary>
		public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// These are the listed operational states; the setters do not check incoming values
		/// against them.
		/// </summary>
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Five spellings are listed, so "yes", "true", "no" and "false" may all appear in the raw
		/// value.
		/// </summary>
		public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		/// <summary>
		/// status is the only ReadWrite property. It accepts up to three of created, modified and
		/// deleted, comma-separated, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		/// <summary>
		/// OutputOnly access and the admin privilege mirror AccessPrivilege above. Every property
		/// meta declared in this class must appear in this array, in the same alphabetical order.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgRemotePortTask", "dbgRemotePortTask", "dbgRemotePortTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });
	}
}
