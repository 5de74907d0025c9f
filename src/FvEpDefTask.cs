/*
 * Holds one task record read from XML and writes it back as XML, with static metadata giving each
 * attribute's type, access, length limits, allowed constants or pattern. LoadFromXml is the only
 * code here that assigns the private fields, matching each XML attribute by name, and the getters
 * only return those values. Attributes it does not know, or whose numbers fail to parse, go into
 * xtraProperty under a capitalised name. Nested elements become child objects through
 * ClassFactory. WriteXml emits the same attributes in a fixed order and then the children, and
 * MakeRn builds the relative name from id in the form the Meta template gives.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
/// <summary>
/// Besides its own fields it reads and writes dn, rn, status, child and xtraProperty, which it does
/// not declare and so takes from ManagedObject or a class above it.
/// </summary>
[Serializable]
public class FvEpDefTask : ManagedObject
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
	/// <summary>
	/// Escaped with @ because try is a C# keyword; as a byte it holds 0 to 255, and LoadFromXml
	/// rejects larger values.
	/// </summary>
	private byte @try;
	private string ts;
		/// <summary>
		/// The low four bits, 0x0000000F; MarkDirty copies this value into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000FU;

		private static Dictionary<string, int> propertyIndexMap = null;
		/// <summary>
		/// Leaves every string field null and every number zero, and links the object to no parent.
		/// </summary>
		[ObsoleteAttribute]
	public FvEpDefTask()
	{
	}

	/// <summary>
	/// The parent link is set before the object is added to the parent's list; a null pMo throws at
	/// the latest when AddManagedObject is called on it.
	/// </summary>
	public FvEpDefTask(ManagedObject pMo)
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// Assigns rather than ORs, so dirtyMask0 ends as exactly 0xF whatever bits it held before.
	/// </summary>
	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	
	}

	/// <summary>
	/// The only field with no entry in Meta, yet both XML methods read and write it as childAction.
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
	/// Matches the single privilege passed to Meta below.
	/// </summary>
	public static string[] AccessPrivilege = 
	{ "admin"
	}
	;

	/// <summary>
	/// Only Data, Dn, ODn and Rn get bounds here: 0 and 512 for Data, 0 and 256 for the other
	/// three, while the remaining attributes pass null for both.
	/// </summary>
	public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data"
	, typeof(string)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadOnly
	, 0U, 512U
	, null, new string[] {
	}
	, new string[] {
"0-4294967295" }
	);

	public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr"
	, typeof(string)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadOnly
	, null, null
	, null, new string[] {
	}
	, new string[] {
"0-4294967295" }
	);

	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn"
	, typeof(string)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadOnly
	, 0U, 256U
	, null, new string[] {
	}
	, new string[] {
"0-4294967295" }
	);

	/// <summary>
	/// The pattern accepts a date, a T, a 24-hour time with seconds, optional three-digit
	/// milliseconds and an optional offset written with a plus sign; the constants defaultValue and
	/// never are listed beside it. ModTs, StartTs and Ts use the same pattern and constants.
	/// </summary>
	public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs"
	, typeof(string)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadOnly
	, null, null
	, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
	, new string[] {
"defaultValue", "never" }
	, new string[] {
"0-4294967295" }
	);

	public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail"
	, typeof(uint)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadOnly
	, null, null
	, null, new string[] {
	}
	, new string[] {
"0-4294967295" }
	);

	/// <summary>
	/// The one attribute with Naming access; its value is what MakeRn places after fvEpDefTask-.
	/// </summary>
	public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id"
	, typeof(string)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.Naming
	, null, null
	, null, new string[] {
"UpdateEp", "defaultValue", "none" }
	, new string[] {
"0-4294967295" }
	);

	public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode"
	, typeof(string)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadOnly
	, null, null
	, null, new string[] {
"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }
	, new string[] {
"0-4294967295" }
	);

	public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr"
	, typeof(string)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadOnly
	, null, null
	, null, new string[] {
	}
	, new string[] {
"0-4294967295" }
	);

	/// <summary>
	/// The pattern allows up to 32 values, each followed by a comma, and then at most one more. A
	/// list such as timeout,failure therefore matches, with timeout, taken by the first group and
	/// failure by the last.
	/// </summary>
	public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt"
	, typeof(string)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadOnly
	, null, null
	, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}"
	, new string[] {
	}
	, new string[] {
"0-4294967295" }
	);

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn"
	, typeof(string)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadOnly
	, null, null
	, null, new string[] {
"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }
	, new string[] {
"0-4294967295" }
	);

	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs"
	, typeof(string)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadOnly
	, null, null
	, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
	, new string[] {
"defaultValue", "never" }
	, new string[] {
"0-4294967295" }
	);

	public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn"
	, typeof(string)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadOnly
	, 0U, 256U
	, null, new string[] {
	}
	, new string[] {
"0-4294967295" }
	);

	public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt"
	, typeof(string)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadOnly
	, null, null
	, null, new string[] {
"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }
	, new string[] {
"0-4294967295" }
	);

	public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority"
	, typeof(string)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadOnly
	, null, null
	, null, new string[] {
"defaultValue", "false", "no", "true", "yes" }
	, new string[] {
"0-4294967295" }
	);

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn"
	, typeof(string)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadOnly
	, 0U, 256U
	, null, new string[] {
	}
	, new string[] {
"0-4294967295" }
	);

	public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId"
	, typeof(uint)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadOnly
	, null, null
	, null, new string[] {
	}
	, new string[] {
"0-4294967295" }
	);

	public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs"
	, typeof(string)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadOnly
	, null, null
	, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
	, new string[] {
"defaultValue", "never" }
	, new string[] {
"0-4294967295" }
	);

	/// <summary>
	/// The only attribute with ReadWrite access; its pattern allows up to three of created,
	/// modified and deleted separated by commas, such as created,modified.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status"
	, typeof(string)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadWrite
	, null, null
	, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
	, new string[] {
	}
	, new string[] {
"0-4294967295" }
	);

	public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try"
	, typeof(byte)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadOnly
	, null, null
	, null, new string[] {
	}
	, new string[] {
"0-4294967295" }
	);

	public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts"
	, typeof(string)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadOnly
	, null, null
	, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
	, new string[] {
"defaultValue", "never" }
	, new string[] {
"0-4294967295" }
	);

	/// <summary>
	/// The relative name template fvEpDefTask-{id} must agree with MakeRn. The property list has 20
	/// entries, including Dn, Rn and Status, and none for childAction.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("FvEpDefTask", "fvEpDefTask", "fvEpDefTask-{id}"
	, _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly
	, new string[] { "FvEpDefContext" }
	, new string[] { "admin" }
	, new AciPropertyMeta[] {	DataMeta,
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
	TsMeta,
	}
	);

	/// <summary>
	/// The explicit cast throws InvalidCastException if mo is not an AciBase at run time.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
		child.Add((AciBase) mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		// Uses fvEpDefTask as the element name, the same as the XML name in Meta.
		WriteXml(w, "fvEpDefTask", option);
	}

	/// <summary>
	/// With the Dirty option, a clean object writes nothing at all, not even an empty element.
	/// Every attribute test below has a constant false Dirty branch, so attributes appear only with
	/// All. Other options write a bare element plus its children.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		// Checked before WriteStartElement, so this return leaves the writer untouched.
		if (option == WriteXmlOption.Dirty && !IsDirty())
		{
			return;
		}
		
		// Closed only after the attributes and children are written, so all output of this method
		// sits inside this one element.
		w.WriteStartElement(localName);
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		w.WriteAttributeString("childAction", childAction);
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		w.WriteAttributeString("data", data);
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		w.WriteAttributeString("descr", descr);
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		w.WriteAttributeString("dn", dn);
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		w.WriteAttributeString("endTs", endTs);
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		// XmlConvert formats the number in invariant form, which XmlConvert.ToUInt32 in
		// LoadFromXml reads back to the same value.
		w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString((fail)));
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		w.WriteAttributeString("id", id);
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		w.WriteAttributeString("invErrCode", invErrCode);
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		w.WriteAttributeString("invErrDescr", invErrDescr);
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		w.WriteAttributeString("invRslt", invRslt);
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		w.WriteAttributeString("lcOwn", lcOwn);
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		w.WriteAttributeString("modTs", modTs);
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		w.WriteAttributeString("oDn", oDn);
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		w.WriteAttributeString("operSt", operSt);
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		w.WriteAttributeString("originMinority", originMinority);
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		// When rn is null or empty and dn is set, the value is taken from dn. The pattern tracks
		// square-bracket depth with a balancing group and matches up to the last slash at depth
		// zero, and Replace removes that prefix. For dn a/b-[c/d] the slash inside the brackets is
		// skipped and rn becomes b-[c/d]. A dn with no such slash does not match and is written
		// whole.
		w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString((runId)));
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		w.WriteAttributeString("startTs", startTs);
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		w.WriteAttributeString("status", status);
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		// The byte is formatted the same way and reads back through XmlConvert.ToByte.
		w.WriteAttributeString("try", System.Xml.XmlConvert.ToString(@try));
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		w.WriteAttributeString("ts", ts);
		}
		// Comes after every attribute because XmlWriter accepts attributes only before element
		// content; the children get the same option.
		childWriteXml(w, option);
		w.WriteEndElement(); 
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// Read before moving to the attributes, because once the reader sits on an attribute
		// IsEmptyElement no longer describes the element; it decides below whether child nodes
		// follow.
		bool empty = r.IsEmptyElement;
		// The handle is stored before reading, and the same handle is handed to every child below.
		SetHandle(Acihandle);
		// Attribute order matters only for rn, which reads the dn set earlier in this loop.
		while (r.MoveToNextAttribute())	
		{
			try
			{
 				switch (r.Name)
				{  		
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
						 // XmlConvert.ToUInt32 throws on text that is not a number or lies outside
						 // 0 to 4294967295. The catch below then keeps the raw text under Fail,
						 // and the field keeps its previous value.
						 fail = System.Xml.XmlConvert.ToUInt32(r.Value);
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
						// An empty rn is derived from dn as in WriteXml, but only from a dn read
						// earlier in this element. If rn comes before dn, the dn used is whatever
						// the field held before, so on a fresh object rn stays empty.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "runId":
						 runId = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
					case "startTs":
						 startTs = r.Value;
						break;
					case "status":
						 status = r.Value;
						break;
					case "try":
						 // A value over 255, such as 300, overflows the byte and ends up in
						 // xtraProperty under Try.
						 @try = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					case "ts":
						 ts = r.Value;
						break;

					default:
						// Unknown attributes are kept under a name with its first letter
						// capitalised.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			}
			catch (Exception)
			{
				// Reached when a number fails to parse or the Add in the default case throws; the
				// value is then set through the indexer instead of Add.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no children and no end tag, so reading on would consume nodes
		// that belong to the parent.
		if (empty)
		{
			return;
		}
		// Each Read moves from the last attribute or the previous child to the next node, and the
		// loop stops at this element's end tag.
		while (r.Read())
		{
			if (r.NodeType == XmlNodeType.EndElement)
			{
				break;
			}
			// Text, whitespace, comments and other non-element nodes between children are skipped.
			if (r.NodeType != XmlNodeType.Element)
			{
				continue;
			}
			// The tag name picks the class, and the child is added to child before it loads. When
			// the child's LoadFromXml follows this same pattern, it reads through its own end tag,
			// so the next Read here lands after it.
			AciBase nn = ClassFactory.CreateObject(r.Name);
			child.Add(nn);
			nn.LoadFromXml(r, Acihandle);
		}
	}

	public override string MakeRn()
	{
		// For id 7 this gives fvEpDefTask-7; a null id formats as an empty string, giving
		// fvEpDefTask- alone.
		return string.Format("{0}-{1}", 
		"fvEpDefTask",
		id
		);
	}

	public string MakePDn()
	{
		// Returns the fixed text None whatever the object holds.
		return string.Format("{0}", 
		"None"
		);
	}

}
}
