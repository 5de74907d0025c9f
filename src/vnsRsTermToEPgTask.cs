/*
 * Holds one task record as a node in an object tree that is read from XML and written back to it.
 * LoadFromXml fills the private fields from the element's attributes, keeps unknown or
 * unconvertible attributes as extra properties, then builds a child through ClassFactory for each
 * nested element. WriteXml goes the other way over the same attributes and the children. The
 * getters only expose what loading stored, and the static metadata at the end lists each attribute
 * with its type, access kind and allowed values, naming the object by its Id.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using Calranex.Aci;

namespace Calranex.Aci
{
#pragma warning disable 0108
#pragma warning disable 0219
#pragma warning disable 0169
    /// <summary>
    /// The private fields are assigned only inside LoadFromXml, so an object made by either
    /// constructor keeps nulls and zeros until it is loaded from XML.
    /// </summary>
    public class VnsRsTermToEPgTask : ManagedObject
    {
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Sets the dirty mask to all four bits of FLD_MASK0, so a later WriteXml with the Dirty
        /// option no longer returns early.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// 0x0f sets the four lowest bits, and MarkDirty copies the whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;
        private string childAction;
        private string data;
        
        private string descr;
        private string endTs;
        /// <summary>
        /// Parsed as an unsigned 32-bit number, so a negative or non-numeric attribute leaves this
        /// field unchanged and goes to the extra properties.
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
        /// Same unsigned 32-bit parsing as fail: a value above 4294967295 cannot be stored here.
        /// </summary>
        private uint runId;
        private string startTs;
        /// <summary>
        /// The @ prefix is needed because try is a C# keyword, while the attribute name stays plain
        /// "try".
        /// </summary>
        private byte @try;
        private string ts;
        
        /// <summary>
        /// Leaves the object without a parent; it is typically filled by LoadFromXml and linked by
        /// a caller through AddChild.
        /// </summary>
        public VnsRsTermToEPgTask()
        {

        }

        /// <summary>
        /// Links both ways: the parent is recorded here and this object is added to the parent's
        /// collection, so pMo must not be null.
        /// </summary>
        public VnsRsTermToEPgTask(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
		    pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Unlike the other getters this one is protected internal, and ChildAction has no entry in
        /// the metadata list at the end of the class.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        public string Data { get { return this.data; } }
        public string Descr { get { return this.descr; } }
        public string EndTs { get { return this.endTs; } }
        public uint Fail { get { return this.fail; } }
        public string Id { get { return this.id; } }
        public string InvErrCode { get { return this.invErrCode; } }
        public string InvErrDescr { get { return this.invErrDescr; } }
        public string InvRslt { get { return this.invRslt; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string ODn { get { return this.oDn; } }
        public string OperSt { get { return this.operSt; } }
        public string OriginMinority { get { return this.originMinority; } }
        public uint RunId { get { return this.runId; } }
        public string StartTs { get { return this.startTs; } }
        public byte Try { get { return this.@try; } }
        public string Ts { get { return this.ts; } }

        /// <summary>
        /// Holds the same single privilege as the one passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// Adds to the child list without setting this object as the child's parent, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the fixed element name, so the output reads back through the "vnsRsTermToEPgTask"
        /// element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsRsTermToEPgTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option an object that is not dirty writes nothing at all, not even an
            // empty element, and its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Every attribute below is written only for the All option, so a dirty write emits the
            // bare element followed by its children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)             {
                    w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)             {
                    w.WriteAttributeString("data", this.data);
            }
            if (option == WriteXmlOption.All)             {
                    w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)             {
                    w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)             {
                    w.WriteAttributeString("endTs", this.endTs);
            }
            if (option == WriteXmlOption.All)             {
                    // XmlConvert formats the number without culture-specific grouping, matching
                    // the XmlConvert.ToUInt32 call that reads it back.
                    w.WriteAttributeString("fail", XmlConvert.ToString(this.fail));
            }
            if (option == WriteXmlOption.All)             {
                    w.WriteAttributeString("id", this.id);
            }
            if (option == WriteXmlOption.All)             {
                    w.WriteAttributeString("invErrCode", this.invErrCode);
            }
            if (option == WriteXmlOption.All)             {
                    w.WriteAttributeString("invErrDescr", this.invErrDescr);
            }
            if (option == WriteXmlOption.All)             {
                    w.WriteAttributeString("invRslt", this.invRslt);
            }
            if (option == WriteXmlOption.All)             {
                    w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)             {
                    w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)             {
                    w.WriteAttributeString("oDn", this.oDn);
            }
            if (option == WriteXmlOption.All)             {
                    w.WriteAttributeString("operSt", this.operSt);
            }
            if (option == WriteXmlOption.All)             {
                    w.WriteAttributeString("originMinority", this.originMinority);
            }
            if (option == WriteXmlOption.All)             {
                    // When rn is empty but dn is set, rn is taken from dn by deleting everything
                    // up to the last '/' that lies outside square brackets. The balancing group d
                    // counts open brackets, and the conditional fails the match unless the count
                    // is back to zero. For example, "uni/a/rsx-[uni/b/c]" gives "rsx-[uni/b/c]",
                    // and a dn with no such '/' is left whole.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)             {
                    w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
            }
            if (option == WriteXmlOption.All)             {
                    w.WriteAttributeString("startTs", this.startTs);
            }
            if (option == WriteXmlOption.All)             {
                    w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)             {
                    w.WriteAttributeString("try", XmlConvert.ToString(this.@try));
            }
            if (option == WriteXmlOption.All)             {
                    w.WriteAttributeString("ts", this.ts);
            }

            // Children are written with the same option, so a dirty write recurses into each
            // child's own dirty check.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader positioned on the element itself. It leaves the reader on that
        /// element's end tag, or on the element when it is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            var containment = r.IsEmptyElement;
			// The handle is stored before any parsing and is also passed to each child below.
			SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                // Attribute names are matched exactly and case-sensitively; any other spelling
                // falls to the default branch.
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "data":
                        this.data = r.Value;
                        break;
                    case "descr":
                        this.descr = r.Value;
                        break;
                    // dn must be read before rn for the rn fallback to work, because the rn branch
                    // only sees the dn loaded so far.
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
                        // Same bracket-aware stripping as in WriteXml. If the rn attribute comes
                        // before dn in the element, dn is still null here, so an empty rn stays
                        // empty.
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
                        // XmlConvert.ToByte accepts only 0 to 255.
                        this.@try = XmlConvert.ToByte(r.Value);
                        break;
                    case "ts":
                        this.ts = r.Value;
                        break;
                    default:
					    // Unknown attribute names are stored with their first letter raised. Any
					    // exception thrown here is also caught below, which then stores the value
					    // through the indexer.
					    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
                }
                }
                catch 
                {
                    // When a numeric value fails to convert (fail, runId, try), the raw string
                    // goes into the extra properties and the typed field keeps its earlier value.
                    // Note that try only holds 0 to 255, so any larger value lands here.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading further would consume
            // nodes belonging to the parent.
            if (containment)
            {
                return;
            }

            while (r.Read())
            {
                // The first end tag reached is taken as this element's own end. Each child load
                // must therefore consume up to and including its own end tag, or this loop would
                // stop early.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                
				// The child is added to the list before it loads, so it stays in the list even if
				// its own loading throws midway.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
            } 
        }

        /// <summary>
        /// Produces the name from the pattern in Meta; for example, id "SvcFltUpd" gives
        /// "vnsRsTermToEPgTask-SvcFltUpd", and a null id gives "vnsRsTermToEPgTask-" because
        /// string.Format renders null as empty.
        /// </summary>
        public override string MakeRn() 
        {
            return string.Format("vnsRsTermToEPgTask-{0}", this.id);
        }

        /// <summary>
        /// Always returns the literal text "None", whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("{0}", "None");
        }

        /// <summary>
        /// Each property meta pairs the property name with its XML attribute name and CLR type,
        /// matching the switch cases in LoadFromXml.
        /// </summary>
        public readonly static AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
        public readonly static AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern describes a timestamp as a four-digit year, month, day, 'T', then hours,
        /// minutes and seconds, with optional three-digit milliseconds and an optional '+' offset.
        /// The values "defaultValue" and "never" are also listed.
        /// </summary>
        public readonly static AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public readonly static AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Id is the only property with Naming access, and it feeds the {id} part of the name
        /// pattern in Meta and of MakeRn.
        /// </summary>
        public readonly static AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"SvcFltUpd", "defaultValue", "none"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The list of accepted error codes ends with "communication-error" and "none".
        /// </summary>
        public readonly static AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[]{"0-4294967295"});
        public readonly static AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
	    /// <summary>
	    /// The pattern allows up to 32 comma-terminated result names followed by at most one more,
	    /// so a value such as "timeout,failure" fits.
	    /// </summary>
	    public readonly static AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public readonly static AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// OperSt is limited to the nine listed task states, from "scheduled" and "processing" to
        /// "completed", "failed" or "cancelled".
        /// </summary>
        public readonly static AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[]{"0-4294967295"});
        public readonly static AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public readonly static AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public readonly static AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only read-write property; its pattern allows up to three of created,
        /// modified and deleted separated by commas, for example "created,modified".
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public readonly static AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public readonly static AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Lists 20 property metas, including the base-class Dn, Rn and Status but not ChildAction.
        /// The rn pattern "vnsRsTermToEPgTask-{id}" matches MakeRn, and the object-level access
        /// type is OutputOnly.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("VnsRsTermToEPgTask", "vnsRsTermToEPgTask", "vnsRsTermToEPgTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});
    }
#pragma warning restore 0108
#pragma warning restore 0219
#pragma warning restore 0169
}
