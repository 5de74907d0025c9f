/*
 * Represents an out-of-band management task as a managed object that is read from XML and written
 * back to XML. Static descriptors record each attribute's XML name, type, access and allowed
 * values, and Meta gathers them together with the naming pattern. The private fields declared here
 * are assigned only in LoadFromXml, and the public getters expose them read-only. LoadFromXml
 * copies known attributes into fields, keeps unknown or unparseable ones in xtraProperty, and then
 * builds child objects through ClassFactory. WriteXml emits the same attributes and hands children
 * to childWriteXml, while MakeRn derives the relative name from id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml;
using Microsoft.CSharp.RuntimeBinder;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
/// <summary>
/// Out of Band Management Task
/// </summary>
public class MgmtOoBTask : ManagedObject {


/// <summary>
/// Task data
/// </summary>
public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// Description
/// </summary>
public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// Management defined string that uniquely identifies the endpoint group. Once defined, this string cannot be changed.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// Time end of task
/// </summary>
public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

/// <summary>
/// Number of failures
/// </summary>
public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// ID
/// </summary>
public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"OobEpP", "defaultValue", "none"}, new string[] {"0-4294967295"});

/// <summary>
/// Invalid Error Code
/// </summary>
public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[] {"0-4294967295"});

/// <summary>
/// Error description
/// </summary>
public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// Invocation Result
/// </summary>
public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// Specifies who has ownership over the managed object instance. This could be local, policy (set by the policy propagation infrastructure), replica (set by sharding), implicit (implicitly created), or a resolveOnBehalf (created by a named resolution on behalf of another tenant)
/// </summary>
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

/// <summary>
/// Time when this item was last modified
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

/// <summary>
/// Management defined string that uniquely identifies the endpoint group. Once defined, this string cannot be changed.
/// </summary>
public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// Operational status string
/// </summary>
public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[] {"0-4294967295"});

/// <summary>
/// Indicates whether this configuration object has a minority origin, meaning that the local replica is lagging behind its peer(s)
/// </summary>
public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

/// <summary>
/// A name that uniquely identifies the object within a context.  Another way of thinking about this is that the RelativeName is the name of this object in the namespace of the parent object.
/// </summary>
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// Run ID
/// </summary>
public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// Task start time
/// </summary>
public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

/// <summary>
/// A read-write property that binds the processing of the REST command to the presence or absence of the address.
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// Task try
/// </summary>
public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// Time when policy was last updated
/// </summary>
public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
/// <summary>
/// Class-level metadata holds the class name, the XML element name, and the relative-name pattern
/// whose {id} placeholder MakeRn fills. It also records output-only access, the admin privilege and
/// every property descriptor above. A new property needs a descriptor in this array as well as a
/// field, a getter and matching cases in WriteXml and LoadFromXml.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("MgmtOoBTask", "mgmtOoBTask", "mgmtOoBTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});

/// <summary>
/// Holds the same single privilege that is passed to Meta, but as a separate array, so changing one
/// leaves the other as it was.
/// </summary>
public static string[] AccessPrivilege = new string[] {"admin"};
        
        /// <summary>
        /// Backing fields are named after their XML attributes; dn, rn and status are not declared
        /// in this class and come from a base class.
        /// </summary>
        private string childAction;
        private string data;
        private string descr;
        /// <summary>
        /// Timestamps stay as raw strings, and LoadFromXml assigns them without checking the
        /// metadata pattern. That pattern is a four-digit year, month, day, T, hours, minutes,
        /// seconds, an optional three-digit fraction and an optional +hh:mm offset, or one of the
        /// listed words such as never.
        /// </summary>
        private string endTs;
        /// <summary>
        /// fail and runId are parsed with XmlConvert.ToUInt32, so they span 0 to 4294967295. They
        /// keep their previous value, 0 on a new object, when the attribute is missing or fails to
        /// parse.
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
        /// The @ escape is needed because try is a C# keyword. As a byte the field holds 0 to 255,
        /// so a value such as 256 throws in XmlConvert.ToByte and lands in xtraProperty instead.
        /// </summary>
        private byte @try;
        private string ts;

        /// <summary>
        /// MarkDirty copies this value into dirtyMask0; no other code in this class sets that mask.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyMasks;

	/// <summary>
	/// Leaves every field at its default, null strings and zero numbers, until LoadFromXml runs.
	/// </summary>
	public MgmtOoBTask ()
	{
	}

	/// <summary>
	/// Links the object to pMo in both directions: first it records pMo as the parent, then it
	/// registers this object with pMo. pMo must not be null, since AddManagedObject is called on
	/// it.
	/// </summary>
	public MgmtOoBTask(ManagedObject pMo)
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// Overwrites dirtyMask0 with FLD_MASK0 instead of combining bits with it. WriteXml with the
	/// Dirty option skips the object entirely when IsDirty reports false.
	/// </summary>
	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	}




	/// <summary>
	/// Visible only to derived classes and the same assembly. Like the public getters below, it
	/// returns whatever LoadFromXml last stored, or null if that attribute was never read.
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
	/// Appends mo to the same child list that LoadFromXml fills and childWriteXml serializes. The
	/// cast throws InvalidCastException if mo is not an AciBase.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
		child.Add((AciBase)mo);
	}

	/// <summary>
	/// Writes under the element name mgmtOoBTask, which matches the XML name recorded in Meta.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml (w, "mgmtOoBTask", option);
	}

	/// <summary>
	/// Serializes under an element name the caller chooses. With Dirty and a clean object nothing
	/// is written; otherwise the element is opened, attributes are written only for All, and
	/// children receive the same option. A Dirty write of a dirty object therefore gives a bare
	/// element around whatever its children emit.
	/// </summary>
	public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		if (option == WriteXmlOption.Dirty && !IsDirty())
			return;

		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("childAction", childAction);

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("data", data);

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("descr", descr);

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("dn", dn);

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("endTs", endTs);

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("fail", XmlConvert.ToString(fail));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("id", id);

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("invErrCode", invErrCode);

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("invErrDescr", invErrDescr);

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("invRslt", invRslt);

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("lcOwn", lcOwn);

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("modTs", modTs);

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("oDn", oDn);

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("operSt", operSt);

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("originMinority", originMinority);

		// When rn is empty but dn is set, the written rn is taken from dn by deleting everything
		// up to and including the last slash outside square brackets. The balancing group d counts
		// open brackets, and the conditional rejects a match while any remain open. For example,
		// uni/tn-a/mgmtOoBTask-[x/y] yields mgmtOoBTask-[x/y], because the slash inside the
		// brackets is skipped. The rn field itself is not changed.
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("runId", XmlConvert.ToString(runId));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("startTs", startTs);

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("status", status);

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("try", XmlConvert.ToString(@try));

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("ts", ts);

		// Children are written after all attributes because XmlWriter needs attributes before any
		// child content; the end tag then closes the element opened above.
		childWriteXml (w, option);
		w.WriteEndElement();
	}

    /// <summary>
    /// Fills this object from a reader positioned on its start element: attributes first, then
    /// child elements, stopping at this element's end tag. Acihandle is stored before parsing and
    /// passed on to each child.
    /// </summary>
    public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null)
    {
        // IsEmptyElement must be read before MoveToNextAttribute, because once the reader sits on
        // an attribute it no longer describes the element. The flag decides whether the child loop
        // runs at all.
        bool empty     = r.IsEmptyElement;
		SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
            try
            {
                // Known names go to their fields. The match is case-sensitive, so an attribute
                // spelled DATA falls to the default branch.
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
                        // A value that is not a valid unsigned 32-bit number, such as -1 or
                        // 4294967296, throws here. The catch below then keeps the raw text in
                        // xtraProperty, and fail keeps its prior value.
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
                        // Uses the same derivation as WriteXml, but dn is available only if the dn
                        // attribute came earlier in the element, since attributes are visited in
                        // document order. If rn is empty and dn has not been read yet, rn becomes
                        // the empty value.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        @try = XmlConvert.ToByte(r.Value);
                        break;
                    case "ts":
                        ts = r.Value;
                        break;
                    default:
                        // Unrecognized attributes are kept in xtraProperty, keyed by
                        // Utils.FirstCharUpper of the attribute name. If Add throws, the catch
                        // stores the value through the indexer instead, so the attribute is still
                        // kept.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                        break;

                }
            }
            catch
            {
                // Any exception from the switch, including a failed numeric conversion, ends here.
                // The raw text is stored under the same key the default branch would use, and the
                // loop continues with the next attribute.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
		
		
		// A self-closing element such as <mgmtOoBTask id="1"/> has no end tag to wait for, so
		// reading on would consume the parent's content.
		if (empty) return;
        while (r.Read())
        {
			// The first end tag reached is taken as this element's own. This holds only while each
			// child load reads through its own end tag.
			if (r.NodeType == XmlNodeType.EndElement)
				return;
			// Text, whitespace and comments between child elements are skipped.
			if (r.NodeType != XmlNodeType.Element)
				continue;
			
            AciBase tmpChild = null;
            // The child's type is chosen by element name alone. The child is added to child before
            // it loads, so it stays in the list even if its own LoadFromXml throws.
            tmpChild = ClassFactory.CreateObject(r.Name);

            child.Add(tmpChild);
            tmpChild.LoadFromXml(r,Acihandle);
        }

    }

	/// <summary>
	/// Builds the relative name from id with string.Format, so id 5 gives mgmtOoBTask-5. A null id
	/// gives mgmtOoBTask-, since null formats as an empty string.
	/// </summary>
	public override string MakeRn() {
		return string.Format("mgmtOoBTask-{0}",id);
	}

	/// <summary>
	/// Returns the fixed text None whatever the object's state; string.Format with no arguments
	/// returns its format string unchanged.
	/// </summary>
	public string MakePDn() {
        return string.Format("None");
    }


}
}
