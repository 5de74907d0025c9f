/*
 * Holds the attributes of one dbgexpNodeStatusTask object and moves them between XML and typed
 * fields. LoadFromXml copies each attribute of the current element into its field. It puts unknown
 * or unparsable attributes into xtraProperty, then builds a child object from each nested element
 * through ClassFactory. WriteXml writes the same attribute names back, followed by the children.
 * Only the getters expose the fields, and within this class only LoadFromXml assigns them. The
 * static metadata at the end gives each property's type, access kind, pattern and named values,
 * and MakeRn rebuilds the relative name from id.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
namespace Calranex.Aci
{
	public class DbgexpNodeStatusTask : ManagedObject
	{
		
		/// <summary>
		/// The new modifier hides a childAction member inherited from ManagedObject, so this class
		/// reads and writes its own copy and never the base one.
		/// </summary>
		private new	string	childAction;
		private		string	data;
		private		string	descr;
		private		string	endTs;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt32, so it only holds 0 to 4294967295; text outside that
		/// range or not numeric is stored in xtraProperty instead and this field keeps its previous
		/// value.
		/// </summary>
		private		uint	fail;
		private		string	id;
		private		string	invErrCode;
		private		string	invErrDescr;
		private		string	invRslt;
		private		string	lcOwn;
		private		string	modTs;
		private		string	oDn;
		private		string	operSt;
		private		string	originMinority;
		/// <summary>
		/// Same parsing and range as fail, and like fail it is written back through
		/// XmlConvert.ToString.
		/// </summary>
		private		uint	runId;
		private		string	startTs;
		/// <summary>
		/// The @ prefix lets the C# keyword try serve as a field name; as a byte it holds 0 to 255.
		/// </summary>
		private		byte	@try;
		private		string	ts;

		//constants
		private const uint FLD_MASK0 = 15;
		/// <summary>
		/// Read access to the childAction field of this class, not the hidden base member.
		/// </summary>
		protected internal 	string ChildAction { get { return childAction;}}	
		public 	string Data { get { return data;}}	
		public 	string Descr { get { return descr;}}	
		public 	string EndTs { get { return endTs;}}	
		public 	uint Fail { get { return fail;}}	
		public 	string Id { get { return id;}}	
		public 	string InvErrCode { get { return invErrCode;}}	
		public 	string InvErrDescr { get { return invErrDescr;}}	
		public 	string InvRslt { get { return invRslt;}}	
		public 	string LcOwn { get { return lcOwn;}}	
		public 	string ModTs { get { return modTs;}}	
		public 	string ODn { get { return oDn;}}	
		public 	string OperSt { get { return operSt;}}	
		public 	string OriginMinority { get { return originMinority;}}	
		public 	uint RunId { get { return runId;}}	
		public 	string StartTs { get { return startTs;}}	
		public 	byte Try { get { return @try;}}	
		public 	string Ts { get { return ts;}}	
		#pragma warning disable 0109


		static Dictionary <string, int> enumValueMap;
		
		#pragma warning restore 0109

		// Constructors
		public DbgexpNodeStatusTask() {
			
		}
		/// <summary>
		/// Sets the parent first and then registers this object with it; a null pMo fails no later
		/// than the AddManagedObject call.
		/// </summary>
		public DbgexpNodeStatusTask(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}


		// Method declaration
		public override void MarkDirty () {
			// 15 sets bits 1, 2, 4 and 8. WriteXml in this class checks none of these bits,
			// because every attribute below is gated on WriteXmlOption.All alone.
			dirtyMask0 = FLD_MASK0;
		}
		public void AddChild(ManagedObject mo)
		{
			// Only appends to the child list; unlike the parent constructor it does not set mo's
			// parent.
			child.Add(mo);

		}


		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Uses the class's own element name, so a caller only passes localName when embedding
			// the object under another name.
			WriteXml(w, "dbgexpNodeStatusTask", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{

			// A Dirty write of an object that IsDirty reports clean produces nothing, not even an
			// empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			// All attributes must be written before childWriteXml, because an XmlWriter cannot add
			// attributes to an element once child content has started.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				
				  // A field that was never loaded is null, and WriteAttributeString writes it as
				  // an empty value, so an All write emits every listed name.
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
				
				  // dn is inherited state, filled by LoadFromXml or by the surrounding object
				  // tree.
				  w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				
				  w.WriteAttributeString("endTs", endTs);
			}
			if (option == WriteXmlOption.All)
			{
				
				  // XmlConvert gives culture-independent digits, matching the XmlConvert.ToUInt32
				  // parse used on load.
				  w.WriteAttributeString("fail", XmlConvert.ToString(fail));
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
				
				  // When rn is empty but dn is set, the regex strips everything up to the last
				  // slash that sits outside square brackets. The bracket depth is tracked by the
				  // balancing group d. For example, "a/b/dbgexpNodeStatusTask-x" gives
				  // "dbgexpNodeStatusTask-x", and "a/node-[p/q]" gives "node-[p/q]".
				  w.WriteAttributeString("rn",  (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				
				  w.WriteAttributeString("runId", XmlConvert.ToString(runId));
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
				
				  w.WriteAttributeString("try", XmlConvert.ToString(@try));
			}
			if (option == WriteXmlOption.All)
			{
				
				  w.WriteAttributeString("ts", ts);
			}
			// Passes the same option on, so children decide for themselves what a Dirty or All
			// write emits.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

 
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{             bool empty = r.IsEmptyElement;
			// The handle is stored before any child is built and is passed unchanged to each
			// nested LoadFromXml.
			SetHandle(Acihandle);
			// Attributes are visited in document order, which matters for the rn case that depends
			// on dn.
			while (r.MoveToNextAttribute())
			{
				// The try wraps one attribute at a time, so a bad value affects only its own field
				// and the loop continues with the next attribute.
				try {
					switch (r.Name) {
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
							// ToUInt32 throws on text such as "abc" or "-1"; the catch then
							// records it, for example as xtraProperty["Fail"] = "abc".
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
							// The fallback can only use dn if the dn attribute came earlier in the
							// element; if rn comes first, an empty rn stays empty even when dn
							// follows.
							rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
							// A value of "256" overflows a byte, so ToByte throws and the raw text
							// is kept under "Try" in xtraProperty.
							@try = XmlConvert.ToByte(r.Value);
							break;
						case "ts":
							ts = r.Value;
							break;
					
						default:
							// Unrecognized attribute names are stored under the name passed
							// through Utils.FirstCharUpper; if Add rejects a name that is already
							// present, the catch below overwrites the existing entry.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// Reached on a numeric parse failure or a failing Add; the raw string is kept
					// by indexer assignment, so a repeat of the same name replaces the earlier
					// value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content, so reading further would consume the parent's
			// following nodes.
			if (empty)
				return;	
			// Reads until the element's own end tag; text, whitespace and comments are skipped,
			// and only elements become children.
			while (r.Read())                {                    
				if (r.NodeType == XmlNodeType.EndElement)                    
					break;
				if (r.NodeType != XmlNodeType.Element) 
					continue;				
				// The element name picks the class, and the object is added to child before it
				// loads its own attributes and subtree.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
					// The child's LoadFromXml reads through its own end tag, so the next
					// EndElement this loop sees belongs to this object.
					ch.LoadFromXml(r, Acihandle);
			}
		}
		public override string MakeRn() 
		{
			// For id "ReportNodeStatus" this gives "dbgexpNodeStatusTask-ReportNodeStatus",
			// matching the "dbgexpNodeStatusTask-{id}" pattern in Meta; a null id leaves only the
			// prefix and dash.
			return string.Format("dbgexpNodeStatusTask-{0}",  id);
		}
		public string MakePDn() {
			// Returns the fixed text "None" regardless of state.
			return string.Format("None");
		}




 
		#region  META
		/// <summary>
		/// Holds the same single privilege, admin, that is passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin"};
		public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"})  ;
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})  ;
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"})  ;
		/// <summary>
		/// The pattern accepts a four-digit year, month 01-12, day 00-31, and a 24-hour time to
		/// seconds, with optional three-digit fractions and an optional +hh:mm offset. The named
		/// values are "defaultValue" and "never"; ModTs, StartTs and Ts use the same pattern and
		/// names.
		/// </summary>
		public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[]{"0-4294967295"})  ;
		public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})  ;
		/// <summary>
		/// Id is the only Naming property here, and it is the value MakeRn puts into the relative
		/// name.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"ReportIFCStatus", "ReportNodeStatus", "defaultValue", "none", "removeFile"}, new string[]{"0-4294967295"})  ;
		public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[]{"0-4294967295"})  ;
		public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})  ;
		/// <summary>
		/// Allows up to 32 comma-terminated result names followed by at most one more. The pattern
		/// is unanchored, so it describes a comma list and does not by itself exclude other text.
		/// </summary>
		public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{}, new string[]{"0-4294967295"})  ;
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"})  ;
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[]{"0-4294967295"})  ;
		public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"})  ;
		/// <summary>
		/// Lists the named operational states the field may carry as text; LoadFromXml stores
		/// whatever string arrives without checking it against this list.
		/// </summary>
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[]{"0-4294967295"})  ;
		public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"})  ;
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"})  ;
		public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})  ;
		public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[]{"0-4294967295"})  ;
		/// <summary>
		/// Status is the only ReadWrite property in this list; its pattern allows up to three of
		/// created, modified and deleted joined by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"})  ;
		public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})  ;
		public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[]{"0-4294967295"})  ;
		/// <summary>
		/// Collects every property meta in alphabetical order under the class and XML names. The rn
		/// pattern here is the one MakeRn implements.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpNodeStatusTask", "dbgexpNodeStatusTask", "dbgexpNodeStatusTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin"}, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta}); 
		#endregion META

	}
}
