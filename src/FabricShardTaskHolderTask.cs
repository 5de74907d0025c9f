/*
 * Models one task record as a read-only managed object whose state arrives only through
 * LoadFromXml, which copies each XML attribute into a matching field and builds nested child
 * objects through ClassFactory. WriteXml reverses that path: it emits the fields as attributes in
 * alphabetical order, then hands off to the inherited child writer, but it writes attributes only
 * when the option is All. MakeRn builds the relative name from id. When an rn value is empty, both
 * reading and writing derive it from dn instead. The static property metas describe each
 * attribute's type, access and allowed values, and Meta gathers them for the class as a whole.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Every public property is getter-only, so callers read values after LoadFromXml has filled
    /// the private fields; nothing else in the class assigns them.
    /// </summary>
    public class FabricShardTaskHolderTask : ManagedObject
    {
        /// <summary>
        /// Backs ChildAction and round-trips through the childAction attribute, yet no property
        /// meta covers it, so Meta lists twenty properties while WriteXml emits twenty-one
        /// attributes.
        /// </summary>
        private string childAction;
        private string data;
        private string descr;
        private string endTs;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so text that is not a number or exceeds 4294967295
        /// throws; the field then keeps its prior value and the raw text goes to xtraProperty.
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
        /// <summary>
        /// Same parsing and failure path as fail, accepting 0 to 4294967295.
        /// </summary>
        private uint runId;
        private string startTs;
        /// <summary>
        /// The trailing underscore is needed because try is a C# keyword; as a byte it holds 0 to
        /// 255, so try="256" fails XmlConvert.ToByte and is stored in xtraProperty instead.
        /// </summary>
        private byte try_;
        private string ts;

        /// <summary>
        /// Four low bits set; MarkDirty copies the whole mask into the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xFU;

        static Dictionary<string, int> lanmap;




        /// <summary>
        /// Creates a detached object whose fields are all null or zero; parent and children come
        /// later, from LoadFromXml or AddChild.
        /// </summary>
        public FabricShardTaskHolderTask()
              {
            
        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object, then this object is registered
        /// with the parent, so pMo must not be null because AddManagedObject is called on it.
        /// </summary>
        public FabricShardTaskHolderTask(ManagedObject pMo)
            {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            }
        /// Marks this managed object and all configuration fields within this managed object as dirty, which means that all fields will be considered configured fields.
        public override void MarkDirty()
        {
            // Assigns the mask outright instead of OR-ing bits in, so every bit in FLD_MASK0 ends
            // up set whatever the earlier state was.
            dirtyMask0 = FLD_MASK0;
        }

#region <Properties>
        /// <summary>
        /// Protected internal, so only derived types and code in the same assembly can read it,
        /// unlike the public run-time properties below.
        /// </summary>
        protected internal string ChildAction
            {
            get
                {
                return childAction;
                }
        }
#endregion
#region Run Time Properties
        /// Returns data.
        public string Data
        {
            get
            {
                return data;
            }
        }

        /// Returns descr.
        public string Descr
        {
            get
            {
                return descr;
            }
        }

        /// Returns endTs.
        public string EndTs
        {
            get
            {
                return endTs;
            }
        }

        /// Returns fail.
        public uint Fail
        {
            get
            {
                return fail;
            }
        }

        /// Returns id.
        public string Id
        {
            get
            {
                return id;
            }
        }

        /// Returns invErrCode.
        public string InvErrCode
        {
            get
            {
                return invErrCode;
            }
        }

        /// Returns invErrDescr.
        public string InvErrDescr
        {
            get
            {
                return invErrDescr;
            }
        }

        /// Returns invRslt.
        public string InvRslt
        {
            get
            {
                return invRslt;
            }
        }

        /// Returns lcOwn.
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        /// Returns modTs.
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// Returns oDn.
        public string ODn
        {
            get
            {
                return oDn;
            }
        }

        /// Returns operSt.
        public string OperSt
        {
            get
            {
                return operSt;
            }
        }

        /// Returns originMinority.
        public string OriginMinority
        {
            get
            {
                return originMinority;
            }
        }

        /// Returns runId.
        public uint RunId
        {
            get
            {
                return runId;
            }
        }

        /// Returns startTs.
        public string StartTs
        {
            get
            {
                return startTs;
            }
        }

        /// Returns try.
        public byte Try
        {
            get
            {
                return try_;
            }
        }

        /// Returns ts.
        public string Ts
        {
            get
            {
                return ts;
            }
        }

#endregion

#region Add Child
        /// Adds a child
        public void AddChild(ManagedObject mo)
        {
            // Appends to the inherited child list without recording this object as the child's
            // parent, unlike the constructor that takes a parent; childWriteXml later writes
            // whatever is in that list.
            child.Add(mo);
        }
#endregion
/// Returns xml string representation of this managed object as well as children managed objects recursively
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{
            // Supplies the class's own element name; the overload below lets a caller write the
            // same content under another element name.
            WriteXml(w, "fabricShardTaskHolderTask", option);
}
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{
            // With Dirty, a clean object writes nothing, not even an empty element; a dirty one
            // still gets only a bare element with children, since every attribute below is gated
            // on All.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) return;
            w.WriteStartElement(localName);
	
        // Each attribute carries its own All check, so any option other than All produces an
        // element without attributes; the attributes appear in alphabetical order by name.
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
            // Numbers go through XmlConvert for culture-independent text, matching the XmlConvert
            // parsing in LoadFromXml.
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
            // When rn is empty, the name is cut from dn. The balancing group d counts open square
            // brackets, so (?(d)(?!)) lets the match end only at a slash outside brackets, and the
            // greedy loop removes everything through the last such slash. For dn uni/tn-a/ap-[x/y]
            // this strips uni/tn-a/ and yields ap-[x/y]. A dn with no slash outside brackets comes
            // back unchanged, and if dn is also empty, the empty rn is written.
            w.WriteAttributeString("rn", !string.IsNullOrEmpty(rn) ? rn : !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
            // status is an inherited field and, per StatusMeta, the only ReadWrite property among
            // these attributes.
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("try", XmlConvert.ToString(try_));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("ts", ts);
        }
            // Children go inside this element after all attributes, because attributes must be
            // written before any child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before walking the attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element itself.
            bool hasChildren = !r.IsEmptyElement;
            // The handle is stored first and passed on unchanged to every child created below.
            SetHandle(Acihandle);
            // Each attribute is handled inside its own try, so one bad value does not stop the
            // remaining attributes from loading.
            while (r.MoveToNextAttribute())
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
                            // A value such as abc or 4294967296 throws here; the catch keeps the
                            // text and fail stays unchanged.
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
                            // Uses whatever dn holds at this moment, so the outcome depends on
                            // attribute order: if dn appears later in the element, an empty rn is
                            // not derived from it. The derivation is the same regex as in
                            // WriteXml.
                            rn = !string.IsNullOrEmpty(r.Value) ? r.Value : !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Values above 255 or non-numeric text throw, and try_ keeps its
                            // previous value.
                            try_ = XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            ts = r.Value;
                            break;
                        default:
                            // Attributes with no matching field are kept by name, keyed through
                            // Utils.FirstCharUpper, so unknown data survives the load.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from the switch, such as a failed numeric conversion or a
                    // failing Add, ends here, and the raw value is stored through the indexer
                    // under the same key the default case uses.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            // An element written as <x .../> has no content or end tag, so reading further would
            // consume the parent's following nodes.
            if (!hasChildren) return;
            // Each child's LoadFromXml consumes through its own end tag, so the first EndElement
            // reached here closes this element and ends the loop.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                else if (r.NodeType != XmlNodeType.Element)
                {
                    // Whitespace, text and comments between child elements are skipped.
                    continue;
                }
                // The element name selects the concrete class. The child joins the list before it
                // loads, and it loads with the same handle as this object.
                AciBase child_ = ClassFactory.CreateObject(r.Name);
                child.Add(child_);
                child_.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Follows Meta's naming pattern fabricShardTaskHolderTask-{id}: id 42 gives
            // fabricShardTaskHolderTask-42, and a null id gives the prefix ending at the dash.
            return String.Format("fabricShardTaskHolderTask-{0}", id);
        }

        public string MakePDn()
        {
            // Always returns the literal text None, since String.Format with no arguments returns
            // the format string itself.
            return String.Format("None");
        }


        // allow privileges
        public static string[] AccessPrivilege = { "admin" };


#region Property Meta

        /// <summary>
        /// Every meta here takes the same argument order: property name, XML attribute name, CLR
        /// type, version, access type, two numbers, a validation pattern, a list of named values
        /// and a range string. The two numbers are null for most properties and 0 with 512 or 256
        /// for data, dn, oDn and rn.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string []{"0-4294967295"});


        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string []{"0-4294967295"});


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string []{"0-4294967295"});


        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
        /// minutes and seconds, an optional three-digit fraction and an optional +hh:mm offset;
        /// never is listed beside defaultValue. modTs, startTs and ts repeat this pattern.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue",@"never",}, new string []{"0-4294967295"});


        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string []{"0-4294967295"});


        /// <summary>
        /// The only Naming property; its value fills the {id} placeholder in Meta's rn pattern and
        /// in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{@"defaultValue",@"none",@"unsubscribeFromPM",}, new string []{"0-4294967295"});


        /// <summary>
        /// Enumerates the codes invErrCode may take, with none among them for the case where no
        /// error is recorded.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"ERR-FILTER-illegal-format",@"ERR-FSM-no-such-state",@"ERR-HTTP-set-error",@"ERR-HTTPS-set-error",@"ERR-MO-CONFIG-child-object-cant-be-configured",@"ERR-MO-META-no-such-object-class",@"ERR-MO-PROPERTY-no-such-property",@"ERR-MO-PROPERTY-value-out-of-range",@"ERR-MO-access-denied",@"ERR-MO-deletion-rule-violation",@"ERR-MO-duplicate-object",@"ERR-MO-illegal-containment",@"ERR-MO-illegal-creation",@"ERR-MO-illegal-iterator-state",@"ERR-MO-illegal-object-lifecycle-transition",@"ERR-MO-naming-rule-violation",@"ERR-MO-object-not-found",@"ERR-MO-resource-allocation",@"ERR-aaa-config-modify-error",@"ERR-acct-realm-set-error",@"ERR-add-ctrlr",@"ERR-admin-passwd-set",@"ERR-api",@"ERR-auth-issue",@"ERR-auth-realm-set-error",@"ERR-authentication",@"ERR-authorization-required",@"ERR-connect",@"ERR-create-domain",@"ERR-create-keyring",@"ERR-create-role",@"ERR-create-user",@"ERR-delete-domain",@"ERR-delete-role",@"ERR-delete-user",@"ERR-domain-set-error",@"ERR-http-initializing",@"ERR-incompat-ctrlr-version",@"ERR-internal-error",@"ERR-invalid-args",@"ERR-ldap-delete-error",@"ERR-ldap-get-error",@"ERR-ldap-group-modify-error",@"ERR-ldap-group-set-error",@"ERR-ldap-set-error",@"ERR-missing-method",@"ERR-modify-ctrlr-access",@"ERR-modify-ctrlr-dvs-version",@"ERR-modify-ctrlr-rootcont",@"ERR-modify-ctrlr-scope",@"ERR-modify-ctrlr-trig-inventory",@"ERR-modify-domain",@"ERR-modify-domain-enfpref",@"ERR-modify-role",@"ERR-modify-user",@"ERR-modify-user-domain",@"ERR-modify-user-role",@"ERR-no-buf",@"ERR-passwd-set-failure",@"ERR-provider-group-modify-error",@"ERR-provider-group-set-error",@"ERR-radius-global-set-error",@"ERR-radius-group-set-error",@"ERR-radius-set-error",@"ERR-request-timeout",@"ERR-role-set-error",@"ERR-secondary-node",@"ERR-service-not-ready",@"ERR-set-password-strength-check",@"ERR-store-pre-login-banner-msg",@"ERR-tacacs-enable-error",@"ERR-tacacs-global-set-error",@"ERR-tacacs-group-set-error",@"ERR-tacacs-set-error",@"ERR-user-account-expired",@"ERR-user-set-error",@"ERR-xml-parse-error",@"communication-error",@"none",}, new string []{"0-4294967295"});


        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string []{"0-4294967295"});


        /// <summary>
        /// Matches up to 32 comma-terminated tokens followed by one optional unterminated token,
        /// all from the same list, so both timeout and failure,timeout fit the pattern.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{}, new string []{"0-4294967295"});


        /// <summary>
        /// Lists the values lcOwn may take, each a separate string.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue",@"implicit",@"local",@"policy",@"replica",@"resolveOnBehalf",}, new string []{"0-4294967295"});


        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue",@"never",}, new string []{"0-4294967295"});


        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string []{"0-4294967295"});


        /// <summary>
        /// Lists the states operSt may report, from scheduled and processing through completed,
        /// failed, cancelled and the others shown.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"cancelled",@"completed",@"crashsuspect",@"defaultValue",@"failed",@"indeterminate",@"processing",@"scheduled",@"suspended",}, new string []{"0-4294967295"});


        /// <summary>
        /// Accepts yes, no, true and false as separate values alongside defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue",@"false",@"no",@"true",@"yes",}, new string []{"0-4294967295"});


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string []{"0-4294967295"});


        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string []{"0-4294967295"});


        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue",@"never",}, new string []{"0-4294967295"});


        /// <summary>
        /// The only ReadWrite meta; its pattern allows up to three of created, modified and deleted
        /// joined by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string []{"0-4294967295"});


        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string []{"0-4294967295"});


        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue",@"never",}, new string []{"0-4294967295"});



#endregion

        /// <summary>
        /// Ties together the class name, the XML element name and the rn pattern built by MakeRn.
        /// It also carries OutputOnly access, the admin privilege that AccessPrivilege repeats, and
        /// the twenty property metas in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricShardTaskHolderTask", "fabricShardTaskHolderTask", "fabricShardTaskHolderTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});


    }
}
