/*
 * Models a task-parameter record, mostly read-only, that is filled from XML and written back to
 * XML, with static metadata giving each attribute's name, type, access kind and allowed values.
 * LoadFromXml copies known attributes into private fields and puts unknown or unparseable ones in
 * xtraProperty. It then builds a child object through ClassFactory for each nested element.
 * WriteXml emits the fields as attributes, then the children. On both paths rn is tied to dn: when
 * rn is empty it is derived from dn, and MakeRn rebuilds rn from id in the form given by the Meta
 * naming pattern.
 */
namespace Calranex.Aci
{
using System;
using System.ComponentModel;
using System.Dynamic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
/// <summary>
/// Values reach the private fields only through LoadFromXml; the public properties have getters
/// only, so a loaded instance cannot be edited through them.
/// </summary>
public  class SpanTaskParamTask : ManagedObject
    {  
        /// <summary>
        /// Constructor for SpanTaskParamTask class.
        /// </summary>
        public SpanTaskParamTask()
        {
        }
    
        /// <summary>
        /// Constructor for the SpanTaskParamTask class.
        /// </summary>
        /// <param name="pMo">Parent MO for the SpanTaskParamTask class.</param>
        public SpanTaskParamTask(ManagedObject pMo)
        {
            // The parent link is set before the object registers itself with the parent, so by the
            // time the parent holds it, it already points back to that parent.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

		/// <summary>
		/// Matches the privilege list passed to Meta below, so both places name the same single
		/// role.
		/// </summary>
		public static string[] AccessPrivilege = { "admin" };

		public override void MarkDirty()
		{
		    // Replaces the whole mask with FLD_MASK0 rather than OR-ing in bits, so after this
		    // call dirtyMask0 holds exactly that constant.
		    dirtyMask0 = FLD_MASK0;
		}

/// <summary>
/// Has no entry in Meta's property list but is still read and written as the "childAction"
/// attribute.
/// </summary>
private string childAction;
 protected internal string ChildAction
	{
get
		{
			return childAction;
		}

}
 /// <summary>
 /// The 0 and 512 are passed in the positions that DnMeta, ODnMeta and RnMeta fill with 0 and 256;
 /// properties without such bounds pass null there.
 /// </summary>
 public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 512, null, new string[] {  }, new string[] { "0-4294967295" }
);

private string data;
 public string Data
	{
get
		{
			return data;
		}

}
 public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {  }, new string[] { "0-4294967295" }
);

private string descr;
 public string Descr
	{
get
		{
			return descr;
		}

}
 public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
);

  
 /// <summary>
 /// The pattern expects a four-digit year, month 01–12, day 00–31, hour 00–23, minutes and seconds
 /// 00–59, optional three-digit milliseconds and an optional +hh:mm offset. "defaultValue" and
 /// "never" are listed as the other accepted values. The same pattern is repeated for ModTs,
 /// StartTs and Ts.
 /// </summary>
 public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" }
);

private string endTs;
 public string EndTs
	{
get
		{
			return endTs;
		}

}
 public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {  }, new string[] { "0-4294967295" }
);

private uint fail;
 public uint Fail
	{
get
		{
			return fail;
		}

}
 /// <summary>
 /// The only property marked Naming; its value is what MakeRn puts into "spanTaskParamTask-{id}".
 /// </summary>
 public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming , null, null, null, new string[] { "UpdateSpanSrcGrpDef", "defaultValue", "none" }, new string[] { "0-4294967295" }
);

private string id;
 public string Id
	{
get
		{
			return id;
		}

}
 /// <summary>
 /// The listed codes are the allowed values; the loader stores whatever text arrives, without
 /// checking it against this list.
 /// </summary>
 public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] { "0-4294967295" }
);

private string invErrCode;
 public string InvErrCode
	{
get
		{
			return invErrCode;
		}

}
 public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {  }, new string[] { "0-4294967295" }
);

private string invErrDescr;
 public string InvErrDescr
	{
get
		{
			return invErrDescr;
		}

}
 /// <summary>
 /// Accepts up to 32 comma-terminated result names followed by at most one more. For example
 /// "timeout,failure" matches as one terminated name plus a final name, so a value holds at most 33
 /// names.
 /// </summary>
 public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[] { "0-4294967295" }
);

private string invRslt;
 public string InvRslt
	{
get
		{
			return invRslt;
		}

}
 public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" }
);

private string lcOwn;
 public string LcOwn
	{
get
		{
			return lcOwn;
		}

}
 public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" }
);

private string modTs;
 public string ModTs
	{
get
		{
			return modTs;
		}

}
 public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
);

private string oDn;
 public string ODn
	{
get
		{
			return oDn;
		}

}
 /// <summary>
 /// OperSt is a free string field; these names are only the declared choices, and nothing in this
 /// class moves between them.
 /// </summary>
 public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] { "0-4294967295" }
);

private string operSt;
 public string OperSt
	{
get
		{
			return operSt;
		}

}
 public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" }
);

private string originMinority;
 public string OriginMinority
	{
get
		{
			return originMinority;
		}

}
 public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
);

  
 public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {  }, new string[] { "0-4294967295" }
);

private uint runId;
 public uint RunId
	{
get
		{
			return runId;
		}

}
 public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" }
);

private string startTs;
 public string StartTs
	{
get
		{
			return startTs;
		}

}
 /// <summary>
 /// The only ReadWrite property. Its pattern allows up to three comma-separated names from created,
 /// modified and deleted, for example "created,modified".
 /// </summary>
 public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite , null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }
);

  
 /// <summary>
 /// The uint range string is the same as for every other property, but the field is a byte, so on
 /// load any value above 255 fails XmlConvert.ToByte and ends up in xtraProperty.
 /// </summary>
 public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {  }, new string[] { "0-4294967295" }
);

private byte @try;
 public byte Try
	{
get
		{
			return @try;
		}

}
 public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" }
);

private string ts;
 public string Ts
	{
get
		{
			return ts;
		}

}
    ///<summary>
    /// This method adds child managed objects for the SpanTaskParamTask class.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
    // Only appends to the child list; unlike the parent constructor, it neither sets mo's parent
    // nor calls AddManagedObject.
    child.Add(mo);
    }

 /// <summary>
 /// The naming pattern "spanTaskParamTask-{id}" must stay in step with the string MakeRn formats,
 /// and the element name "spanTaskParamTask" must match the one WriteXml uses by default.
 /// </summary>
 public static readonly AciMoMeta Meta = new AciMoMeta("SpanTaskParamTask", "spanTaskParamTask", "spanTaskParamTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta}
    );
/// <summary>
/// The constant that MarkDirty copies into dirtyMask0.
/// </summary>
private const uint FLD_MASK0 = 0xfu;

 
	///<summary>
	/// This method writes Xml String representation for SpanTaskParamTask class.
	/// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {      
           WriteXml(w, "spanTaskParamTask", option);
    }

	///<summary>
	/// This method writes Xml String representation for SpanTaskParamTask class.
	/// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
    // With the Dirty option an object that IsDirty() does not report as dirty writes nothing at
    // all, not even an empty element, and its children are skipped as well.
    if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return ;
        }
        // Every attribute below is guarded by option == All. Under Dirty (when dirty) or any other
        // option, only the bare element and its children are written.
        w.WriteStartElement(localName);
        // A null field is passed straight to WriteAttributeString, so the element carries every
        // attribute name whether or not the value was ever loaded.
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
	// When rn is empty but dn is set, rn is derived from dn. The regex strips the longest prefix
	// that ends in a slash at bracket depth zero: the d group is pushed on "[" and popped on "]",
	// and (?(d)(?!)) rejects an unbalanced prefix. For example, dn "uni/tn-a/x-[b/c]" gives
	// "x-[b/c]", because the slash inside the brackets cannot end the prefix.
	w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
        // Children are written inside this element after all attributes, so the writer is still
        // positioned on the start tag's attribute list until this call.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

	///<summary>
	/// This method populates properties of SpanTaskParamTask class.
	/// </summary>    
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
    {
    	// Must be read before MoveToNextAttribute, because once the reader sits on an attribute
    	// node IsEmptyElement no longer describes the element.
    	bool isEmpty = r.IsEmptyElement;
		SetHandle(Acihandle);
        // Attributes are handled in document order, which matters for rn: it can only be derived
        // from dn if the dn attribute came earlier. WriteXml writes dn before rn, so its own
        // output round-trips.
        while (r.MoveToNextAttribute())
        {
        // Any exception inside a case falls to the catch below instead of failing the whole load.
        try { 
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
                    // XmlConvert.ToUInt32 throws on text such as "abc" or on a value above
                    // 4294967295, so such input is kept as text in xtraProperty and fail keeps its
                    // previous value.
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
                    // Uses the same bracket-aware regex as WriteXml, so an empty rn attribute with
                    // dn "uni/tn-a/x-[b/c]" loads as rn "x-[b/c]". A non-empty rn attribute is
                    // taken as given.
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
                    // For example, "300" overflows a byte, so the catch stores "300" under the key
                    // "Try" and @try is left unchanged.
                    @try = XmlConvert.ToByte(r.Value);
                break;


                case "ts":
                    ts = r.Value;
                break;

                 // Attributes this class does not model are kept in xtraProperty with the first
                 // letter upper-cased.
                 default:
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                 break;
         
            }}
         catch {
          // Uses the indexer rather than Add, so a key that made Add throw in the default case is
          // overwritten here instead of throwing again.
          this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
         }}
        // A self-closing element has no content or end tag, so reading on would consume the
        // parent's following nodes.
        if (isEmpty)
        {
            return;
        }
        // Each child's LoadFromXml reads through its own end tag, so the first EndElement this
        // loop sees belongs to this element.
        while(r.Read())
        {
            // Returning here leaves the reader on this element's end tag; the caller continues
            // from there.
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }

            // Text, whitespace, comments and other non-element nodes inside the element are
            // skipped.
            if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }
            // The element name selects the class, so a nested element is only understood if
            // ClassFactory knows that name.
            AciBase read_mo =  ClassFactory.CreateObject(r.Name);
            
            // The child joins the list before it loads its own attributes and subtree.
            child.Add(read_mo);
            read_mo.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn()
    {
    // If id was never loaded, string.Format turns the null into empty text and the result is just
    // "spanTaskParamTask-". With id "UpdateSpanSrcGrpDef" it gives
    // "spanTaskParamTask-UpdateSpanSrcGrpDef".
    return string.Format("spanTaskParamTask-{0}",this.id     );
    }

    public string MakePDn()
    {
     // Returns the fixed text "None" whatever the object's dn or parent holds.
     return string.Format("None");
    }
    }
}
