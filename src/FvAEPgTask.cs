/*
 * Maps one read-only task record between XML and typed fields. LoadFromXml fills the private
 * fields from the element's attributes, stores unknown or unparsable attributes in xtraProperty,
 * then builds child objects through ClassFactory and loads each of them recursively. WriteXml
 * sends the same fields and the children back out. With WriteXmlOption.Dirty it writes nothing for
 * a clean object, and for a dirty one it writes only the bare element and its children. MakeRn
 * derives the relative name from id, and the static meta fields describe every property and the
 * object class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
public class FvAEPgTask : ManagedObject
  {
	private string childAction;
	private string data;
	private string descr;
	private string endTs;
	private UInt32 fail;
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
	private byte _try;
	private string ts;
	/// <summary>
	/// MarkDirty assigns this value to dirtyMask0, so a dirty call sets the four low bits (binary
	/// 1111) of that mask.
	/// </summary>
	private const UInt32 FLD_MASK0 = 0xfU;

	private static Dictionary<string, int> propertyIndex;


	#region Constructors

	public FvAEPgTask ()
	{
	}
        /// <summary>
        /// Links the object both ways: it records pMo as parent and registers itself in pMo's
        /// children. A null pMo throws NullReferenceException at AddManagedObject, because the call
        /// is made on pMo itself.
        /// </summary>
        public FvAEPgTask (ManagedObject pMo)
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
        /// <summary>
        /// Assigns the mask rather than OR-ing it in, so any bits of dirtyMask0 above the low four
        /// are cleared.
        /// </summary>
        public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	}
	#endregion

	#region Properties

	/// <summary>
	/// A read-only field that indicates the action to be applied on the affected object.
	/// For example, the value created indicates that an object has been created.
	/// </summary>
        protected internal string ChildAction
	{
		// Like every getter here it has no setter. In this class the field is assigned only by
		// LoadFromXml, so it stays null until a childAction attribute is read.
		get
		{
			return childAction;
		}
	}

	/// <summary>
	/// A read-only field that reflects the result of execution of the EPG deployment.
	/// </summary>
	public string Data
	{
		get
		{
			return data;
		}
	}

	/// <summary>
	/// A reserved object attribute.
	/// </summary>
	public string Descr
	{
		get
		{
			return descr;
		}
	}

	/// <summary>
	/// A read-only field that indicates the time when the fvAEPgTask execution finished.
	/// For example, the value 2013-02-23T07:55:42.370-05:00 indicates that the fvAEPgTask execution finished at 7:55:42.370 a.m. on February 23rd , 2013 (UTC-05:00).
	/// </summary>
	public string EndTs
	{
		get
		{
			return endTs;
		}
	}

	/// <summary>
	/// An incremental counter that reflects the number of failed attempts to retry EPG deployment.
	/// </summary>
	public UInt32 Fail
	{
		// Holds 0 on a fresh object. If the fail attribute does not parse as UInt32, for example
		// "-1" or "abc", the field keeps its old value and the raw text goes into xtraProperty
		// under "Fail".
		get
		{
			return fail;
		}
	}

	/// <summary>
	/// A key attribute that represents an identifier for the fvAEPgTask instance.
	/// </summary>
	public string Id
	{
		// Id is the only property with AccessType.Naming in the meta below, and MakeRn builds the
		// relative name from this value.
		get
		{
			return id;
		}
	}

	/// <summary>
	/// A read-only field that stores an error code in the event that an error occurs during the attempt to deploy the EPG.
	/// </summary>
	public string InvErrCode
	{
		get
		{
			return invErrCode;
		}
	}

	/// <summary>
	/// A read-only field that provides a bracketing description of the error code stored in the InvErrCode attribute.
	/// </summary>
	public string InvErrDescr
	{
		get
		{
			return invErrDescr;
		}
	}

	/// <summary>
	/// A read-only field that stores an action that can be taken to correct a deployment error.
	/// </summary>
	public string InvRslt
	{
		get
		{
			return invRslt;
		}
	}

	/// <summary>
	/// A read-only field that stores the local ownership of the EPG.
	/// </summary>
	public string LcOwn
	{
		get
		{
			return lcOwn;
		}
	}

	/// <summary>
	/// A read-only field that indicates the epoch value for when the last modification was made to the fvAEPgTask.
	/// </summary>
	public string ModTs
	{
		get
		{
			return modTs;
		}
	}

	/// <summary>
	/// A read-only field that identifies the object in the management information tree (MIT) that should be deployed on the leaf.
	/// </summary>
	public string ODn
	{
		get
		{
			return oDn;
		}
	}

	/// <summary>
	/// A read-only field that represents the current state of processing the fvAEPgTask.
	/// </summary>
	public string OperSt
	{
		get
		{
			return operSt;
		}
	}

	/// <summary>
	/// A read-only field that is used only for debugging purposes in cases when the origin of this MO was a minority.
	/// </summary>
	public string OriginMinority
	{
		get
		{
			return originMinority;
		}
	}

	/// <summary>
	/// A read-only field that indicates the integer id of the fvAEPgTask instance.
	/// </summary>
	public UInt32 RunId
	{
		get
		{
			return runId;
		}
	}

	/// <summary>
	/// A read-only field that indicates the time when the fvAEPgTask execution started.
	/// For example, the value 2013-02-23T06:40:12.069-05:00 indicates that the fvAEPgTask execution started at 6:40:12.069 a.m. on February 23rd,  2013 (UTC-05:00).
	/// </summary>
	public string StartTs
	{
		get
		{
			return startTs;
		}
	}

	/// <summary>
	/// A read-only field that indicates the number of times the fvAEPgTask was attempted to executed.
	/// </summary>
	public byte Try
	{
		// The byte range is 0–255. An attribute such as try="300" overflows XmlConvert.ToByte, so
		// the field is left unchanged and the text is stored in xtraProperty under "Try".
		get
		{
			return _try;
		}
	}

	/// <summary>
	/// A read-only field that indicates the time when the fvAEPgTask instance was created.
	/// </summary>
	public string Ts
	{
		get
		{
			return ts;
		}
	}
	#endregion

	#region Functions
	/// <summary>
	/// Appends with no duplicate check and no parent link, unlike the ManagedObject constructor,
	/// which also sets the parent and registers the child.
	/// </summary>
	public void AddChild (ManagedObject mo)
	{
		child.Add(mo);
	}
        
public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
   {
		// Uses the class's XML element name as the default element name.
		WriteXml(w, "fvAEPgTask", option);
	}
        
public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
   {

		// A clean object under Dirty writes nothing at all, not even its children. Any dirty
		// descendant of a clean object is therefore left out of a Dirty write.
		if (option == WriteXmlOption.Dirty && !IsDirty())
		  {
			return;
		  }
		w.WriteStartElement(localName);
		// Every attribute is guarded by All, so under Dirty a dirty object is written as a bare
		// element that holds only its children.
		if (option == WriteXmlOption.All)
		  {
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
			w.WriteAttributeString("dn", dn);
		  }
		if (option == WriteXmlOption.All)
		  {
			w.WriteAttributeString("endTs", endTs);
		  }
		if (option == WriteXmlOption.All)
		  {
			// XmlConvert writes culture-invariant digits, so LoadFromXml's XmlConvert.ToUInt32
			// reads the value back unchanged.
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
			// When rn is empty and dn is set, rn is derived from dn. The pattern uses the
			// balancing group d to track bracket depth, and it removes the longest prefix that
			// ends in a '/' lying outside every [ ] pair. Example: dn "a/b/c-[d/e]" gives
			// "c-[d/e]", because the slash inside the brackets is skipped. If dn has no such
			// slash, the regex does not match and dn is returned whole.
			w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn)  &&  !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
			w.WriteAttributeString("try", XmlConvert.ToString(_try));
		  }
		if (option == WriteXmlOption.All)
		  {
			w.WriteAttributeString("ts", ts);
		  }
		// Children are written after all attributes, because XmlWriter cannot add attributes once
		// child content has started.
		childWriteXml(w, option);
		w.WriteEndElement();
	}
        public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null)
{
	// Read before the attribute loop. Once MoveToNextAttribute has moved the reader onto an
	// attribute, IsEmptyElement no longer describes the element.
	bool _isEmpty = r.IsEmptyElement;
	// Acihandle defaults to null and is passed unchanged to every child that is loaded below.
	SetHandle(Acihandle);
	while (r.MoveToNextAttribute())
	{
		try
		{
			// Attributes are handled in document order. Each case overwrites its field, so a
			// repeated attribute keeps its last value.
			switch (r.Name)
			{
				case "childAction":
					this.childAction = (r.Value); 
					break;
				case "data":
					this.data = (r.Value); 
					break;
				case "descr":
					this.descr = (r.Value); 
					break;
					// dn is stored raw. The rn case below reads this.dn, so an empty rn is derived
					// from dn only when dn appeared earlier in the attribute list.
					case "dn":
						this.dn = r.Value;
						break;
				case "endTs":
					this.endTs = (r.Value); 
					break;
				case "fail":
					this.fail = XmlConvert.ToUInt32(r.Value); 
					break;
				case "id":
					this.id = (r.Value); 
					break;
				case "invErrCode":
					this.invErrCode = (r.Value); 
					break;
				case "invErrDescr":
					this.invErrDescr = (r.Value); 
					break;
				case "invRslt":
					this.invRslt = (r.Value); 
					break;
				case "lcOwn":
					this.lcOwn = (r.Value); 
					break;
				case "modTs":
					this.modTs = (r.Value); 
					break;
				case "oDn":
					this.oDn = (r.Value); 
					break;
				case "operSt":
					this.operSt = (r.Value); 
					break;
				case "originMinority":
					this.originMinority = (r.Value); 
					break;
					// If rn comes before dn, this.dn still holds its earlier value (null on a
					// fresh object), and an empty rn then stays empty.
					case "rn":
						this.rn = (string.IsNullOrEmpty(r.Value)  &&  !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
				case "runId":
					this.runId = XmlConvert.ToUInt32(r.Value); 
					break;
				case "startTs":
					this.startTs = (r.Value); 
					break;
					case "status":
						this.status = r.Value;
						break;
				case "try":
					this._try = XmlConvert.ToByte(r.Value); 
					break;
				case "ts":
					this.ts = (r.Value); 
					break;
			default:
			// Any attribute without a case is stored under its name with the first character made
			// upper case. If Add throws, for example on a key that is already present, the catch
			// below stores the value with the indexer instead.
			this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
			break;
			}
		}
		catch
		{
			// Every exception from a case ends up here, including a FormatException or
			// OverflowException from XmlConvert. The raw string is kept in xtraProperty, and the
			// typed field keeps its previous value.
			this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		}

	}

    // A self-closing element has no children and no end tag, so the method returns while the
    // reader is still on the last attribute.
    if(_isEmpty)
    {
        return;
    }

    // Depends on each child's LoadFromXml reading through its own end tag. The first EndElement
    // seen here is then this element's end tag, and the method returns with the reader positioned
    // on it.
    while(r.Read())
    {
        // end tag
        if (r.NodeType == XmlNodeType.EndElement)
        {
            return;
        }

        //start tag
        if (r.NodeType != XmlNodeType.Element)
        {
            // Text, whitespace and comment nodes between children are skipped.
            continue;
        }

        // The element name selects the class to create. The child is added to the list before
        // loading, so it stays attached even if its load throws partway through.
        AciBase child = ClassFactory.CreateObject(r.Name);
        this.child.Add(child);
		child.LoadFromXml(r, Acihandle);

	}
}
            
public override string MakeRn ()
   {
		// Example: id "7" gives "fvAEPgTask-7". A null id gives "fvAEPgTask-", because
		// string.Format writes null as empty. The format matches the "fvAEPgTask-{id}" pattern in
		// Meta.
		return string.Format("fvAEPgTask-{0}",id);
	}
	
public string MakePDn ()
   {
		return string.Format("None");
	}
	#endregion

	#region Meta
	/// <summary>
	/// Passed into Meta below as the privilege list for the class.
	/// </summary>
	public static String[] AccessPrivilege = { "admin" };
	/// <summary>
	/// Each property meta pairs the property name with its XML attribute name, its CLR type and its
	/// access type. The string arrays list the named values the property accepts.
	/// </summary>
	public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
    /// <summary>
    /// The timestamp pattern is shared by EndTs, ModTs, StartTs and Ts. It accepts a four-digit
    /// year, month, day, 'T', a 24-hour time, an optional three-digit fraction and an optional
    /// +hh:mm offset. The named values "defaultValue" and "never" are also listed.
    /// </summary>
    public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"LegacyEpP", "defaultValue", "none"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern accepts a comma-separated list: up to 32 values each followed by a comma, then
    /// at most one more value. For example, "timeout" and "failure,timeout" both match.
    /// </summary>
    public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    /// <summary>
    /// This is the only ReadWrite property here. Its pattern allows up to three comma-separated
    /// entries from created, modified and deleted, such as "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

     /// <summary>
     /// Lists 20 property metas in attribute-name order. childAction is read and written by the
     /// methods above but has no entry here, and only Status is writable.
     /// </summary>
     public static readonly AciMoMeta Meta = new AciMoMeta("FvAEPgTask", "fvAEPgTask", "fvAEPgTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, AccessPrivilege, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});
	#endregion
  }
}
