/*
 * Models a read-only object that is filled from an XML element and can be written back to XML.
 * Static AciPropertyMeta fields describe each attribute, and Meta gathers all of them. LoadFromXml
 * copies attributes into private fields and keeps unknown or unparsable ones in xtraProperty. It
 * then builds one child through ClassFactory for each nested element. WriteXml writes the same
 * attributes in a fixed order only when asked for everything, then hands off to childWriteXml.
 * MakeRn builds the relative name from id; when rn is empty, load and write instead derive it from
 * dn.
 */
namespace Calranex.Aci {
	using System;
	using System.Xml;
	using System.Text.RegularExpressions;
	
	/// <summary>
	/// Has no public setters, so state enters only through LoadFromXml, the inherited fields, and
	/// AddChild or the parent constructor.
	/// </summary>
	public class FirmwareSourceTask : ManagedObject {
	
		/// <summary>
		/// Every field keeps its default value (null or zero) until LoadFromXml runs.
		/// </summary>
		public FirmwareSourceTask() : base(){ }
	    

		/// <summary>
		/// Holds the same single privilege that is passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = new string [] { "admin", };
		
		#region
		/// <summary>
		/// The second argument is the wire name, and LoadFromXml and WriteXml use that same
		/// spelling as the attribute name. Renaming it on one side only would send the attribute to
		/// xtraProperty on load.
		/// </summary>
		public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" }
		);

		public string Data {
			get {
				return this.data;
			}
		}
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
		);

		public string Descr {
			get {
				return this.descr;
			}
		}
		/// <summary>
		/// Dn and Rn have metadata but no property in this class. Their values live in the
		/// inherited dn and rn fields that LoadFromXml and WriteXml read and set.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
		);

		/// <summary>
		/// The pattern asks for four-digit year, two-digit month 01–12, day, T, hour 00–23, minutes
		/// and seconds. An optional three-digit fraction and an optional offset may follow, and the
		/// offset must start with "+".
		/// </summary>
		public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",  }, new string[] { "0-4294967295" }
		);

		public string EndTs {
			get {
				return this.endTs;
			}
		}
		public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
		);

		/// <summary>
		/// Parsed with XmlConvert.ToUInt32 on load. Text that is negative, non-numeric or above
		/// 4294967295 throws, so the value lands in xtraProperty and this stays 0.
		/// </summary>
		public uint Fail {
			get {
				return this.fail;
			}
		}
		/// <summary>
		/// Id is the only property with Naming access, and MakeRn puts it into the relative name.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue","none","populateRepo", }, new string[] { "0-4294967295" }
		);

		public string Id {
			get {
				return this.id;
			}
		}
		public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none",}, new string[] { "0-4294967295" }
		);

		public string InvErrCode {
			get {
				return this.invErrCode;
			}
		}
		public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
		);

		public string InvErrDescr {
			get {
				return this.invErrDescr;
			}
		}
		/// <summary>
		/// Accepts a comma-separated list of the listed result names. That is up to 32 entries
		/// followed by a comma, then at most one more, so 33 in all. Every part is optional, so an
		/// empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[] { "0-4294967295" }
		);

		public string InvRslt {
			get {
				return this.invRslt;
			}
		}
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf", }, new string[] { "0-4294967295" }
		);

		public string LcOwn {
			get {
				return this.lcOwn;
			}
		}
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",  }, new string[] { "0-4294967295" }
		);

		public string ModTs {
			get {
				return this.modTs;
			}
		}
		public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
		);

		public string ODn {
			get {
				return this.oDn;
			}
		}
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended", }, new string[] { "0-4294967295" }
		);

		public string OperSt {
			get {
				return this.operSt;
			}
		}
		public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","false","no","true","yes", }, new string[] { "0-4294967295" }
		);

		public string OriginMinority {
			get {
				return this.originMinority;
			}
		}
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
		);

		public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
		);

		public uint RunId {
			get {
				return this.runId;
			}
		}
		public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",  }, new string[] { "0-4294967295" }
		);

		public string StartTs {
			get {
				return this.startTs;
			}
		}
		/// <summary>
		/// Status is the only ReadWrite entry, but this class has no property for it; the value
		/// sits in the inherited status field. The pattern allows up to three of created, modified
		/// and deleted, joined by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }
		);

		/// <summary>
		/// A byte, so only 0–255 load. For example, "300" overflows in XmlConvert.ToByte and is
		/// kept as text in xtraProperty under the Try key.
		/// </summary>
		public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
		);

		public byte Try {
			get {
				return this.@try;
			}
		}
		public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",  }, new string[] { "0-4294967295" }
		);

		public string Ts {
			get {
				return this.ts;
			}
		}

		/// <summary>
		/// The template "firmwareSourceTask-{id}" has the same shape as MakeRn's output. The
		/// property array lists every meta above, including Dn, Rn and Status, which have no public
		/// property.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareSourceTask", "firmwareSourceTask", "firmwareSourceTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {}, new string [] {"admin", }, new AciPropertyMeta [] {DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});
		

		/// <summary>
		/// Sets all four low bits of dirtyMask0, the same value as FLD_MASK0. This makes the object
		/// count as dirty to a Dirty-mode WriteXml, assuming IsDirty reads this mask.
		/// </summary>
		public override void MarkDirty() {
			this.dirtyMask0 = (uint) 0xf;
		}
		#endregion

		#region
		/// <summary>
		/// Read from the inherited childAction slot that LoadFromXml fills and WriteXml writes out.
		/// </summary>
		protected internal string ChildAction { get { return this.childAction; } }
		#endregion

		#region
		/// <summary>
		/// Only appends to the child list; it does not set the child's parent. The child is written
		/// by childWriteXml after this object's attributes.
		/// </summary>
		public void AddChild(ManagedObject mo) { child.Add(mo); }
    
		#endregion


		private const uint FLD_MASK0 = 0xf;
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
		private byte @try;
		private string ts;

		/// <summary>
		/// pMo must not be null, because AddManagedObject is called on it. The parent is set first
		/// and then this object registers itself, so the parent sees a fully linked child.
		/// </summary>
		public FirmwareSourceTask(ManagedObject pMo) : base() {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Uses the fixed element name "firmwareSourceTask"; the overload below lets a caller pick
		/// another name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)  {
			WriteXml(w, "firmwareSourceTask", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// In Dirty mode a clean object writes nothing, not even an empty element or its
			// children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			
			// Every attribute below is guarded on All. So a dirty object written in Dirty mode
			// comes out as a bare element holding only what childWriteXml adds.
			w.WriteStartElement(localName);
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("data", this.data);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("descr", this.descr);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("endTs", this.endTs);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("fail", XmlConvert.ToString(this.fail));
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("id", this.id);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("invErrCode", this.invErrCode);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("invErrDescr", this.invErrDescr);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("invRslt", this.invRslt);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("oDn", this.oDn);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("operSt", this.operSt);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("originMinority", this.originMinority);
			}
			// The balancing group keeps slashes inside square brackets from counting. For dn
			// "uni/fw/firmwareSourceTask-[a/b]", the bracketed slash is skipped, so the result is
			// "firmwareSourceTask-[a/b]".
			if (WriteXmlOption.All == option) {
				// The same dn-based fallback applies on write, so an object loaded without rn
				// still emits one. The pattern strips everything up to the last slash.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("startTs", this.startTs);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("status", this.status);
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("try", XmlConvert.ToString(this.@try));
			}
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("ts", this.ts);
			}

			// Children get the same option, so in Dirty mode each child decides for itself whether
			// to appear.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads attributes first, then nested elements, and returns with the reader on this
		/// element's end tag. For an empty element it returns on the last attribute.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before moving through attributes, because IsEmptyElement answers only while
			// the reader sits on the element node itself.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				// The try covers both failed numeric conversions and a failing xtraProperty.Add.
				// In either case the raw text is stored by indexer assignment in the catch, which
				// overwrites any earlier entry with the same key.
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
				        		// The dn fallback sees dn only if the dn attribute came before rn
				        		// in the element. Otherwise dn is still unset, and the empty rn is
				        		// kept as read.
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
				        		this.@try = XmlConvert.ToByte(r.Value);
				        		break;
				        	case "ts":
				        		this.ts = r.Value;
				        		break;
				        	default:
				        		// Unknown attributes are kept under the attribute name passed
				        		// through Utils.FirstCharUpper, so they are not lost even though
				        		// no field holds them.
				        		this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				        		break;
				        
				        }
				}
				catch {
				        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children or end tag to read, so reading further would
			// walk into the parent's content.
			if (isEmpty) {
				return;
			}
		
			// The first EndElement reached here is treated as this element's own close. That holds
			// only if each child's LoadFromXml, like this one, leaves the reader at its own end
			// tag. Text, comments and whitespace are skipped.
			while(r.Read()) { 
				if(r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				
				if(r.NodeType != XmlNodeType.Element) {
					continue;
				}

				// The element name alone picks the class. The new child is added to the list
				// before it loads, and it receives the same handle.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		
		}
		#region

		/// <summary>
		/// Builds the rn from id. For example, id "populateRepo" gives
		/// "firmwareSourceTask-populateRepo", and a null id gives "firmwareSourceTask-".
		/// </summary>
		public override string MakeRn() {
			return string.Format("firmwareSourceTask-{0}", this.id);
		}

		/// <summary>
		/// Always returns the literal text "None", whatever the object's state.
		/// </summary>
		public string MakePDn() { return string.Format("None");}
 
		#endregion

	}

}
