/*
 * Holds one read-only task record as a managed object that round-trips through XML. LoadFromXml
 * fills the private fields from an element's attributes and recursively builds child objects
 * through ClassFactory. WriteXml emits those fields back as attributes, followed by the children.
 * The public properties only expose what loading stored, so a fresh instance reports null strings
 * and zero numbers until LoadFromXml runs. The static AciPropertyMeta fields describe each
 * attribute, and Meta gathers them under the naming format pconsRefTask-{id} that MakeRn also
 * builds.
 */
using System;
using System.Xml;
using System.Collections.Generic;

namespace Calranex.Aci {
	public class PconsRefTask : ManagedObject {
		/// <summary>
		/// Lists the same single privilege that Meta carries in its privilege array.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {
			"admin",
		};		
		/// <summary>
		/// Leaves every field at its default (null strings, zero numbers) until LoadFromXml assigns
		/// it.
		/// </summary>
		public PconsRefTask() {
		}

		/// <summary>
		/// Links both ways: the parent reference is set first, then the parent adds this object to
		/// its own collection, so pMo has to be non-null because AddManagedObject is called on it.
		/// </summary>
		public PconsRefTask(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}	

		/// <summary>
		/// Assigns rather than combines, so dirtyMask0 becomes exactly FLD_MASK0 (15, the four low
		/// bits) whatever it held before.
		/// </summary>
		public override void MarkDirty() { 
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Visible only to subclasses and the assembly; WriteXml writes it under WriteXmlOption.All
		/// even though Meta has no property entry for it.
		/// </summary>
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		public string Data {
			get {
				return data;
			}
		}
		public string Descr {
			get {
				return descr;
			}
		}
		public string EndTs {
			get {
				return endTs;
			}
		}
		/// <summary>
		/// Keeps its earlier value when the fail attribute is not a valid unsigned 32-bit number,
		/// because the assignment in LoadFromXml never happens.
		/// </summary>
		public uint Fail {
			get {
				return fail;
			}
		}
		public string Id {
			get {
				return id;
			}
		}
		public string InvErrCode {
			get {
				return invErrCode;
			}
		}
		public string InvErrDescr {
			get {
				return invErrDescr;
			}
		}
		public string InvRslt {
			get {
				return invRslt;
			}
		}
		public string LcOwn {
			get {
				return lcOwn;
			}
		}
		public string ModTs {
			get {
				return modTs;
			}
		}
		public string ODn {
			get {
				return oDn;
			}
		}
		public string OperSt {
			get {
				return operSt;
			}
		}
		public string OriginMinority {
			get {
				return originMinority;
			}
		}
		public uint RunId {
			get {
				return runId;
			}
		}
		public string StartTs {
			get {
				return startTs;
			}
		}
		/// <summary>
		/// Backed by a byte, so only 0 to 255 can be loaded here; see the try case in LoadFromXml.
		/// </summary>
		public byte Try {
			get {
				return @try;
			}
		}
		public string Ts {
			get {
				return ts;
			}
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException at run time when mo is not an AciBase, and
		/// nothing is added in that case.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase) mo);
		}

		/// <summary>
		/// Uses pconsRefTask as the element name, the same XML name that Meta gives the class.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "pconsRefTask", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With Dirty on a clean object nothing is written at all, not even an empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			// Every attribute below is gated on All, so under any other option the element carries
			// no attributes and holds only what childWriteXml writes.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				// A null field is written as an empty attribute value, so an object that was never
				// loaded still writes every attribute name.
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
				// XmlConvert writes culture-independent digits, so 1234 comes out as 1234 with no
				// group separator on any locale.
				w.WriteAttributeString("fail", XmlConvert.ToString(fail));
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
				// When rn is empty but dn is set, this writes the part of dn after its last slash
				// that sits outside square brackets. For dn top/p-1/t-[x/y], the regex removes
				// top/p-1/ and writes t-[x/y], because the slash inside the brackets leaves the
				// balancing group d non-empty. A dn with no such slash is written whole, and the
				// rn field itself is not changed.
				w.WriteAttributeString("rn", string.IsNullOrEmpty (rn) && !string.IsNullOrEmpty (dn) ? System.Text.RegularExpressions.Regex.Replace (dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("runId", XmlConvert.ToString(runId));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("startTs", startTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("try", XmlConvert.ToString(@try));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ts", ts);
			}
			// Children follow the attributes because XmlWriter accepts attributes only before
			// child content; the same option is passed on.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// Read before moving to the attributes, because once the reader sits on an attribute
			// IsEmptyElement no longer describes the element. A self-closing element must return
			// right after its attributes, or the Read loop below would consume its siblings.
			bool isEmptyElement = r.IsEmptyElement;			 
			// The same handle is passed down to every child loaded below.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// Any exception inside the switch lands in the catch, which stores the raw text by
				// indexer under the same key. That includes an Add that throws for a key already
				// present.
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
							// Negative, fractional or non-numeric text makes ToUInt32 throw, so
							// fail keeps its previous value and the text goes to xtraProperty.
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
							// Uses whatever dn holds at this moment, so an empty rn is derived
							// only when the dn attribute came earlier in the element; otherwise rn
							// is stored as the empty string.
							rn = string.IsNullOrEmpty (r.Value) && !string.IsNullOrEmpty (dn) ? System.Text.RegularExpressions.Regex.Replace (dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
							// A value such as 300 overflows a byte, so ToByte throws and
							// xtraProperty["Try"] receives "300" while @try is unchanged.
							@try = XmlConvert.ToByte(r.Value);
							break;
						case "ts":
							ts = r.Value;
							break;
						default:
							// Attributes not named above are kept under the key
							// Utils.FirstCharUpper returns for the attribute name.
							xtraProperty.Add (Utils.FirstCharUpper(r.Name), r.Value);
                            break;					
					}
				} catch {
                    // This also receives values whose conversion failed.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}				
			}
			if(isEmptyElement) {
				return;
			}
			// Relies on each child's LoadFromXml, like this one, returning after its own end tag,
			// so the first EndElement seen here closes this element. Text, comments and whitespace
			// nodes are skipped.
			while (r.Read ()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) continue;
				// The class is chosen from the element name, and the child is added to child
				// before it loads, so a child whose load throws still stays in the list.
				AciBase childobj = ClassFactory.CreateObject(r.Name);
				child.Add (childobj);
				childobj.LoadFromXml(r, Acihandle);
			}
			return;
		}

		/// <summary>
		/// Builds the relative name in Meta's pconsRefTask-{id} format: id PolUpdate gives
		/// pconsRefTask-PolUpdate, and a null id gives pconsRefTask-.
		/// </summary>
		public override string MakeRn() {
			return string.Format("pconsRefTask-{0}",id);
		}

		/// <summary>
		/// string.Format with no format items returns its text unchanged, so the result is always
		/// None.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
		/// <summary>
		/// Each property meta gives the property name, the XML attribute name, the value type, a
		/// version constant and an access kind. Every one here is ReadOnly except Id (Naming) and
		/// Status (ReadWrite).
		/// </summary>
		public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
		/// minutes and seconds, optional three-digit milliseconds and an optional +HH:MM offset.
		/// The string array alongside names defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Naming marks id as the property that forms the relative name, matching the {id}
		/// placeholder in Meta and MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"PolUpdate","defaultValue","none",}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none",}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Allows a comma-separated list of the listed result words: up to 32 words each followed
		/// by a comma, then at most one more, so 33 in all.
		/// </summary>
		public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended",}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes",}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});

		/// <summary>
		/// Allows up to three of created, modified and deleted joined by commas, such as
		/// created,modified.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});

		/// <summary>
		/// Lists 20 property metas in alphabetical order of attribute name. OutputOnly is the
		/// access type given for the class as a whole.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("PconsRefTask", "pconsRefTask", "pconsRefTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin",}, new AciPropertyMeta[] {DataMeta,DescrMeta,DnMeta,EndTsMeta,FailMeta,IdMeta,InvErrCodeMeta,InvErrDescrMeta,InvRsltMeta,LcOwnMeta,ModTsMeta,ODnMeta,OperStMeta,OriginMinorityMeta,RnMeta,RunIdMeta,StartTsMeta,StatusMeta,TryMeta,TsMeta});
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
		private const uint FLD_MASK0 = 15;
		static Dictionary<string, int> propertyIndex;
	}
}
