/*
 * Maps one XML element with twenty-one attributes onto private fields that callers can read but
 * never set, and writes those fields back out. LoadFromXml is the only path that fills the fields.
 * It walks the attributes, parks unknown or unparsable ones in xtraProperty, then creates a child
 * object for each nested element through ClassFactory and lets that child parse itself. WriteXml
 * mirrors that order, emitting attributes first and then handing the children to childWriteXml.
 * The rn value falls back to the last dn segment found by a bracket-aware regex, MakeRn rebuilds
 * that segment from id, and the static meta fields describe each attribute.
 */
using System;
using System.CodeDom.Compiler;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;

using Calranex.Aci;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    /// <summary>
    /// Every property is getter-only, so an instance gains values only from LoadFromXml; dn, rn,
    /// status, child and xtraProperty are inherited rather than declared here.
    /// </summary>
    public class FvAEpDefTask : ManagedObject
    {
        private string childAction;
        private string data;
        private string descr;
        private string endTs;
        /// <summary>
        /// fail and runId are parsed with XmlConvert.ToUInt32, so they accept 0 through 4294967295;
        /// a negative or non-numeric attribute leaves the field at its previous value and is kept
        /// in xtraProperty instead.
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
        /// The @ escapes the C# keyword try. As a byte it holds 0 to 255, and XmlConvert.ToByte
        /// throws on larger input, so "300" ends up as xtraProperty["Try"] while the field keeps
        /// its prior value.
        /// </summary>
        private byte @try;
        private string ts;
        /// <summary>
        /// MarkDirty copies this mask into dirtyMask0, setting its four lowest bits, since 15 is
        /// binary 1111.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)15u;
        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) and attaches no parent;
        /// LoadFromXml is what later populates such an instance.
        /// </summary>
        public FvAEpDefTask() {}

        /// <summary>
        /// Links both ways: the new object first records pMo as its parent, then pMo registers it
        /// as a managed child. pMo must not be null, because AddManagedObject is invoked on it.
        /// </summary>
        public FvAEpDefTask(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns the whole mask instead of OR-ing a bit in, so any earlier dirtyMask0 value is
        /// replaced; WriteXml with the Dirty option consults IsDirty afterwards.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// ChildAction is limited to the assembly and subclasses, unlike the other getters, which
        /// are public.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        public string Data
        {
            get { return data; }
        }
        public string Descr
        {
            get { return descr; }
        }
        public string EndTs
        {
            get { return endTs; }
        }
        public uint Fail
        {
            get { return fail; }
        }
        public string Id
        {
            get { return id; }
        }
        public string InvErrCode
        {
            get { return invErrCode; }
        }
        public string InvErrDescr
        {
            get { return invErrDescr; }
        }
        public string InvRslt
        {
            get { return invRslt; }
        }
        public string LcOwn
        {
            get { return lcOwn; }
        }
        public string ModTs
        {
            get { return modTs; }
        }
        public string ODn
        {
            get { return oDn; }
        }
        public string OperSt
        {
            get { return operSt; }
        }
        public string OriginMinority
        {
            get { return originMinority; }
        }
        public uint RunId
        {
            get { return runId; }
        }
        public string StartTs
        {
            get { return startTs; }
        }
        public byte Try
        {
            get { return @try; }
        }
        public string Ts
        {
            get { return ts; }
        }
        /// <summary>
        /// Only appends to the child list. Unlike the pMo constructor, it neither sets mo's parent
        /// nor calls AddManagedObject, and mo must be an AciBase for the cast to succeed.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes under the fixed element name fvAEpDefTask by delegating to the overload that
        /// takes any name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvAEpDefTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object produces no output at all, not even an empty element or
            // its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute is gated on All, so Dirty or any other option writes a bare element
            // whose only content is the children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("data", this.data);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("endTs", this.endTs);
            // Numbers go through XmlConvert, so the text is culture-invariant and reads back with
            // the matching XmlConvert parse in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("fail", XmlConvert.ToString(this.fail));
            if (option == WriteXmlOption.All) w.WriteAttributeString("id", this.id);
            if (option == WriteXmlOption.All) w.WriteAttributeString("invErrCode", this.invErrCode);
            if (option == WriteXmlOption.All) w.WriteAttributeString("invErrDescr", this.invErrDescr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("invRslt", this.invRslt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("oDn", this.oDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", this.operSt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("originMinority", this.originMinority);
            // When rn is unset but dn is known, the regex strips the longest prefix that ends in a
            // slash outside square brackets. Group d pushes on [ and pops on ], and the
            // conditional rejects any slash met while d is still open. For example, dn
            // a/b/fvAEpDefTask-7 gives fvAEpDefTask-7, and a slash inside brackets is never a cut
            // point.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
            if (option == WriteXmlOption.All) w.WriteAttributeString("startTs", this.startTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            // XmlConvert.ToString on the byte gives plain digits from 0 to 255, which ToByte
            // accepts on the way back in.
            if (option == WriteXmlOption.All) w.WriteAttributeString("try", XmlConvert.ToString(this.@try));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ts", this.ts);
            // Children are written after the attributes and before the end tag, so they nest
            // inside this element; the same option is passed down to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It returns with the reader on the
        /// matching end element, or, for an empty element, still positioned on the element or its
        /// last attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before touching attributes, because once MoveToNextAttribute puts the reader on
            // an attribute node, IsEmptyElement no longer describes the element.
            var e = r.IsEmptyElement;
            // The handle is stored before parsing and passed to every child, so the whole parsed
            // subtree receives the same handle; null is allowed by the default.
            SetHandle(Acihandle);
            // Attributes are taken in document order, each inside its own try, so a bad value
            // affects only its own attribute.
            while (r.MoveToNextAttribute()) { try {
                switch (r.Name) {
                    case "childAction": this.childAction = r.Value; break;
                    case "data": this.data = r.Value; break;
                    case "descr": this.descr = r.Value; break;
                    case "dn": this.dn = r.Value; break;
                    case "endTs": this.endTs = r.Value; break;
                    // A value such as -1 or 1.5 throws here; the catch then keeps the raw text as
                    // xtraProperty["Fail"] and fail stays unchanged.
                    case "fail": this.fail = XmlConvert.ToUInt32(r.Value); break;
                    case "id": this.id = r.Value; break;
                    case "invErrCode": this.invErrCode = r.Value; break;
                    case "invErrDescr": this.invErrDescr = r.Value; break;
                    case "invRslt": this.invRslt = r.Value; break;
                    case "lcOwn": this.lcOwn = r.Value; break;
                    case "modTs": this.modTs = r.Value; break;
                    case "oDn": this.oDn = r.Value; break;
                    case "operSt": this.operSt = r.Value; break;
                    case "originMinority": this.originMinority = r.Value; break;
                    // An empty rn is replaced by the last dn segment, using the same regex as
                    // WriteXml, but only if dn has already been read. When rn precedes dn in the
                    // element, dn still holds whatever it had before, and the empty value may be
                    // kept.
                    case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "runId": this.runId = XmlConvert.ToUInt32(r.Value); break;
                    case "startTs": this.startTs = r.Value; break;
                    case "status": this.status = r.Value; break;
                    case "try": this.@try = XmlConvert.ToByte(r.Value); break;
                    case "ts": this.ts = r.Value; break;
                    // Unknown attributes go into xtraProperty.
                    default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
                }
                catch
                {
                    // Any exception from the switch, whether a number parse or the Add in the
                    // default branch, lands here. The raw value is then stored under the
                    // capitalized name through the indexer rather than Add.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume content belonging to the parent.
            if (e) return;
            // Each child's LoadFromXml must leave the reader on that child's end tag, so the next
            // EndElement met at this level is this element's own.
            while (r.Read())
            {
                // Text, whitespace, comments and other non-element nodes are skipped without
                // effect.
                if (r.NodeType == XmlNodeType.EndElement)
                    return; if (r.NodeType != XmlNodeType.Element)
                    continue;
                {
                    // The element name selects the class to instantiate. The child is added to the
                    // list before it parses, so children keep document order and a child whose
                    // parsing throws is still in the list.
                    AciBase a = ClassFactory.CreateObject(r.Name);
                    
                    child.Add(a);
                    a.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Builds the naming segment from id: id EndPointUpd gives fvAEpDefTask-EndPointUpd, and a
        /// null id gives fvAEpDefTask- because string.Format renders null as empty.
        /// </summary>
        public override string MakeRn() {
            return string.Format("fvAEpDefTask-{0}", id);
        }

        /// <summary>
        /// Returns the literal text None whatever the object's state; string.Format with no
        /// arguments just copies it.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Lists the single privilege admin, the same value passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Each property meta pairs the C# property name with its XML attribute name, CLR type,
        /// version constant and access type. These are followed by two optional uint values, an
        /// optional regex, a list of named values and a range list; DataMeta passes 0 and 512 where
        /// most entries pass null.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts year-month-dayThour:minute:second with optional three-digit
        /// fractional seconds and an optional +hh:mm offset; defaultValue and never are listed as
        /// named values.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Id is the only Naming property here, matching the {id} placeholder in Meta's rn format
        /// and the value MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] { "EndPointUpd", "defaultValue", "none" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to 32 comma-terminated result names followed by at most one more,
        /// so both timeout and timeout,failure match.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// LoadFromXml stores operSt exactly as given; this class does not check it against these
        /// listed values.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property here; its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(System.Nullable<uint>), default(System.Nullable<uint>), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Gathers all twenty property metas with the rn format fvAEpDefTask-{id} and the admin
        /// privilege; DnMeta, RnMeta and StatusMeta describe the inherited dn, rn and status
        /// fields.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvAEpDefTask", "fvAEpDefTask", "fvAEpDefTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});
    }
    
}
