using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{	
	/// <summary>
	/// Read-only task record whose name is built from its id. It reads and writes itself as the
	/// infraRsDomPTask XML element. Status is the only property its meta marks ReadWrite; nothing
	/// else has a setter.
	/// </summary>
	public class InfraRsDomPTask : ManagedObject
	{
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
		private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Privilege list that matches the one given in Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};

		// User accessible class constructor
		public InfraRsDomPTask()
		{
		}

		// User accessible class constructor who attaches to parent MO when instantiated
		public InfraRsDomPTask(ManagedObject pMo)
		{
			// Link to the parent first, then register with it, so the parent's collection never
			// holds a child without a parent set.
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Length bounds 0 to 512 characters. dn, oDn and rn below allow 0 to 256.
		/// </summary>
		public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)512, null, new string[]{}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[]{}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Timestamps must match ISO form with optional milliseconds and a "+hh:mm" offset, e.g.
		/// "2000-01-31T23:59:59.123+05:30", or take the word "never".
		/// </summary>
		public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", @"never"}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Naming property: its value forms the rn. The listed values are the named choices besides
		/// the default.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"defaultValue", @"none", @"sendAttEntityPToVmmDomP"}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"ERR-FILTER-illegal-format", @"ERR-FSM-no-such-state", @"ERR-HTTP-set-error", @"ERR-HTTPS-set-error", @"ERR-MO-CONFIG-child-object-cant-be-configured", @"ERR-MO-META-no-such-object-class", @"ERR-MO-PROPERTY-no-such-property", @"ERR-MO-PROPERTY-value-out-of-range", @"ERR-MO-access-denied", @"ERR-MO-deletion-rule-violation", @"ERR-MO-duplicate-object", @"ERR-MO-illegal-containment", @"ERR-MO-illegal-creation", @"ERR-MO-illegal-iterator-state", @"ERR-MO-illegal-object-lifecycle-transition", @"ERR-MO-naming-rule-violation", @"ERR-MO-object-not-found", @"ERR-MO-resource-allocation", @"ERR-aaa-config-modify-error", @"ERR-acct-realm-set-error", @"ERR-add-ctrlr", @"ERR-admin-passwd-set", @"ERR-api", @"ERR-auth-issue", @"ERR-auth-realm-set-error", @"ERR-authentication", @"ERR-authorization-required", @"ERR-connect", @"ERR-create-domain", @"ERR-create-keyring", @"ERR-create-role", @"ERR-create-user", @"ERR-delete-domain", @"ERR-delete-role", @"ERR-delete-user", @"ERR-domain-set-error", @"ERR-http-initializing", @"ERR-incompat-ctrlr-version", @"ERR-internal-error", @"ERR-invalid-args", @"ERR-ldap-delete-error", @"ERR-ldap-get-error", @"ERR-ldap-group-modify-error", @"ERR-ldap-group-set-error", @"ERR-ldap-set-error", @"ERR-missing-method", @"ERR-modify-ctrlr-access", @"ERR-modify-ctrlr-dvs-version", @"ERR-modify-ctrlr-rootcont", @"ERR-modify-ctrlr-scope", @"ERR-modify-ctrlr-trig-inventory", @"ERR-modify-domain", @"ERR-modify-domain-enfpref", @"ERR-modify-role", @"ERR-modify-user", @"ERR-modify-user-domain", @"ERR-modify-user-role", @"ERR-no-buf", @"ERR-passwd-set-failure", @"ERR-provider-group-modify-error", @"ERR-provider-group-set-error", @"ERR-radius-global-set-error", @"ERR-radius-group-set-error", @"ERR-radius-set-error", @"ERR-request-timeout", @"ERR-role-set-error", @"ERR-secondary-node", @"ERR-service-not-ready", @"ERR-set-password-strength-check", @"ERR-store-pre-login-banner-msg", @"ERR-tacacs-enable-error", @"ERR-tacacs-global-set-error", @"ERR-tacacs-group-set-error", @"ERR-tacacs-set-error", @"ERR-user-account-expired", @"ERR-user-set-error", @"ERR-xml-parse-error", @"communication-error", @"none"}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Comma-separated list of result keywords: up to 32 entries each followed by a comma, then
		/// at most one last entry, so 33 at most. An empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", @"never"}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[]{}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"cancelled", @"completed", @"crashsuspect", @"defaultValue", @"failed", @"indeterminate", @"processing", @"scheduled", @"suspended"}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"false", @"no", @"true", @"yes"}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[]{}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", @"never"}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Comma list of created, modified or deleted, at most three entries.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", @"never"}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Class meta: the rn pattern "infraRsDomPTask-{id}" must match MakeRn, OutputOnly access,
		/// and admin privilege. The property array lists every property meta above, alphabetically
		/// by name.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsDomPTask", "infraRsDomPTask", "infraRsDomPTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[]{DataMeta,DescrMeta,DnMeta,EndTsMeta,FailMeta,IdMeta,InvErrCodeMeta,InvErrDescrMeta,InvRsltMeta,LcOwnMeta,ModTsMeta,ODnMeta,OperStMeta,OriginMinorityMeta,RnMeta,RunIdMeta,StartTsMeta,StatusMeta,TryMeta,TsMeta});


		
		/// <summary>
		/// 15 is binary 1111, so this sets the four lowest bits of the first dirty mask at once.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
		
		protected internal string ChildAction
		{
		    get	{ return childAction; }
		}
		
		public string Data
		{
			get {	return this.data;	}
		}
		
		public string Descr
		{
			get {	return this.descr;	}
		}
		
		public string EndTs
		{
			get {	return this.endTs;	}
		}
		
		public uint Fail
		{
			get {	return this.fail;	}
		}
		
		public string Id
		{
			get {	return this.id;	}
		}
		
		public string InvErrCode
		{
			get {	return this.invErrCode;	}
		}
		
		public string InvErrDescr
		{
			get {	return this.invErrDescr;	}
		}
		
		public string InvRslt
		{
			get {	return this.invRslt;	}
		}
		
		public string LcOwn
		{
			get {	return this.lcOwn;	}
		}
		
		public string ModTs
		{
			get {	return this.modTs;	}
		}
		
		public string ODn
		{
			get {	return this.oDn;	}
		}
		
		public string OperSt
		{
			get {	return this.operSt;	}
		}
		
		public string OriginMinority
		{
			get {	return this.originMinority;	}
		}
		
		public uint RunId
		{
			get {	return this.runId;	}
		}
		
		public string StartTs
		{
			get {	return this.startTs;	}
		}
		
		public byte Try
		{
			get {	return this.@try;	}
		}
		
		public string Ts
		{
			get {	return this.ts;	}
		}
		
		/// <summary>
		/// The cast throws InvalidCastException when mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) 
		{
			child.Add((AciBase)mo);
		}

		#region WriteXml

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
		{
			WriteXml(w, "infraRsDomPTask", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option, a clean object writes nothing at all, children included.
			if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
				return;
			}
			w.WriteStartElement(localName);
			
			// Every own attribute is written only for WriteXmlOption.All. A dirty object written
			// with Dirty therefore produces an element with no attributes of its own, only its
			// children.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("data", data);
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("descr", descr);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("endTs", endTs);
			}
			
			if (option == WriteXmlOption.All) {
				// XmlConvert formats with the invariant culture, so the number round-trips through
				// XmlConvert.ToUInt32 on load whatever the local settings.
				w.WriteAttributeString("fail", XmlConvert.ToString((uint)fail));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("id", id);
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("invErrCode", invErrCode);
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("invErrDescr", invErrDescr);
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("invRslt", invRslt);
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("oDn", oDn);
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("operSt", operSt);
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("originMinority", originMinority);
			}

			if (option == WriteXmlOption.All) {
				// Same rn fallback as on load. When rn is empty but dn is set, write the part of
				// dn after its last slash, so the output always has a usable rn if dn is known.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("runId", XmlConvert.ToString((uint)runId));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("startTs", startTs);
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			
			if (option == WriteXmlOption.All) {
				// The cast keeps the byte overload, so values stay within 0 to 255 and read back
				// with XmlConvert.ToByte.
				w.WriteAttributeString("try", XmlConvert.ToString((byte)@try));
			}
			
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ts", ts);
			}
			
			// Children are written inside this element, before the end tag closes it.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		#endregion
		#region LoadFromXml
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Capture this before walking the attributes. Once the reader sits on an attribute
			// node, IsEmptyElement reports false, so a self-closing element would be misread as
			// having content.
			bool IsEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);

			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name)
					{
				
					case "childAction" :
						childAction = r.Value;
						break;
					
					case "data" :
						data = r.Value;
						break;
					
					case "descr" :
						descr = r.Value;
						break;
					
					case "dn" :
						dn = r.Value;
						break;
					
					case "endTs" :
						endTs = r.Value;
						break;
					
					case "fail" :
						fail = XmlConvert.ToUInt32(r.Value);
						break;
					
					case "id" :
						id = r.Value;
						break;
					
					case "invErrCode" :
						invErrCode = r.Value;
						break;
					
					case "invErrDescr" :
						invErrDescr = r.Value;
						break;
					
					case "invRslt" :
						invRslt = r.Value;
						break;
					
					case "lcOwn" :
						lcOwn = r.Value;
						break;
					
					case "modTs" :
						modTs = r.Value;
						break;
					
					case "oDn" :
						oDn = r.Value;
						break;
					
					case "operSt" :
						operSt = r.Value;
						break;
					
					case "originMinority" :
						originMinority = r.Value;
						break;
					
					case "rn" :
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					
					case "runId" :
						runId = XmlConvert.ToUInt32(r.Value);
						break;
					
					case "startTs" :
						startTs = r.Value;
						break;
					
					case "status" :
						status = r.Value;
						break;
					
					case "try" :
						@try = XmlConvert.ToByte(r.Value);
						break;
					
					case "ts" :
						ts = r.Value;
						break;
					default:
						{
							// Attributes not known to this class are kept, not dropped, under the
							// name with its first letter upper-cased, e.g. "foo" becomes "Foo".
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						}
		        		break;	
					}
				}
				catch {
					// Any value that throws while being converted, such as a non-numeric fail or
					// runId, or a try above 255 that does not fit a byte, is kept raw in
					// xtraProperty under its capitalised name. The typed field keeps its earlier
					// value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			if (IsEmpty)
				return;

			// Walk the direct children until this element's end tag. Text, whitespace and comments
			// are skipped. Each child reads its own subtree, so the next Read resumes after that
			// child.
			while(r.Read() )
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
					
				if (r.NodeType != XmlNodeType.Element)
					continue;
					
				// The element name picks the concrete class, so child types are decided by the
				// incoming XML and not by this class.
				AciBase child = ClassFactory.CreateObject(r.Name);
				
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}
		
		#endregion
		
		#region RuleBased Naming
		
		////<summary>
		//// MoMeta Specific Rn Builder
		////</summary>
		public override string MakeRn() 
		{	
			// The rn is built from id alone. Id "none" gives "infraRsDomPTask-none". A null id
			// gives "infraRsDomPTask-" because string.Format writes null as empty.
			return string.Format("infraRsDomPTask-{0}", id);
		}
		
		////<summary>
		//// MoMeta Specific Pdn Builder
		////</summary>
		public string MakePDn() 
		{	
			return string.Format("None");
		}
		
		#endregion
	}
}
