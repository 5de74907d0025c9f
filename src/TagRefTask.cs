/*
 * Represents a task object that describes its own attributes through static metadata and reads or
 * writes them as one XML element with nested children. LoadFromXml copies each attribute into a
 * typed field. A value it cannot parse, or an attribute with an unknown name, goes into
 * xtraProperty as raw text. It then builds a child object for each nested element through
 * ClassFactory and loads it recursively. WriteXml emits the fields back as attributes, then the
 * children, and MarkDirty sets the dirty mask that the Dirty option checks. The public properties
 * only expose what was loaded, since none of them has a setter.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// A ManagedObject subclass that holds state only. Every field is filled from XML, and nothing
    /// in this class changes a field except LoadFromXml.
    /// </summary>
    public class TagRefTask : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) and sets no parent link.
        /// </summary>
        public TagRefTask()
        {
        }
        /// <summary>
        /// Links both ways: this object records pMo as its parent, and pMo lists this object among
        /// its managed objects.
        /// </summary>
        public TagRefTask(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Holds the single privilege name "admin", the same list Meta passes as its privileges
        /// argument.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", };
        /// <summary>
        /// MarkDirty copies this mask into dirtyMask0, setting its low four bits (0xf is binary
        /// 1111).
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;
        /// <summary>
        /// Appends to the inherited child collection with no duplicate check, so adding the same
        /// object twice lists it twice.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        /// <summary>
        /// Each property meta gives the C# name, the XML attribute name, the CLR type, an access
        /// type, two optional numeric arguments, an optional pattern, a list of named values and a
        /// range list. Every range here is "0-4294967295", that is, 0 to UInt32.MaxValue.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295",});
        /// <summary>
        /// Dn, ODn and Rn pass 0 and 256 as the numeric pair, where Data passes 0 and 512 and the
        /// others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295",});
        /// <summary>
        /// Timestamp pattern: four-digit year, month 01-12, day 00-31, a "T", hour 00-23, then
        /// minutes and seconds 00-59. It allows an optional three-digit fraction after a dot and an
        /// optional offset that must start with "+". The named values "defaultValue" and "never"
        /// are listed beside it.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295",});
        /// <summary>
        /// The only property with Naming access; its value becomes the suffix of the relative name
        /// built by MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "DelInst", "UpdateAlias", "defaultValue", "none", }, new string[] {"0-4294967295",});
        /// <summary>
        /// Lists the fixed error-code strings for invErrCode, ending with "communication-error" and
        /// "none".
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none", }, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295",});
        /// <summary>
        /// Accepts up to 32 comma-terminated tokens followed by at most one more token, so a list
        /// of up to 33 names. For example, "timeout,failure" matches as "timeout," from the
        /// repeated group plus the final "failure".
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] { }, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295",});
        /// <summary>
        /// The named values for operSt, kept in alphabetical order, as are the value lists of the
        /// other metas.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended", }, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes", }, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] {"0-4294967295",});
        /// <summary>
        /// The only ReadWrite property. The pattern allows up to two comma-terminated words plus an
        /// optional last one, each "created", "modified" or "deleted", so "created,modified"
        /// matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295",});
        /// <summary>
        /// Typed as byte, so the loaded value must fit 0-255, even though the range list is the
        /// same as for the UInt32 fields.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] {"0-4294967295",});

        /// <summary>
        /// Ties the class together: name "tagRefTask", relative-name pattern "tagRefTask-{id}" (the
        /// same format MakeRn produces), OutputOnly access, privilege "admin", and all 20 property
        /// metas. childAction has no meta here, even though it is read and written as an attribute.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("TagRefTask", "tagRefTask", "tagRefTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[] { }, new string[] {"admin",}, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});

        /// <summary>
        /// Replaces dirtyMask0 outright rather than adding bits. IsDirty is what WriteXml tests
        /// under the Dirty option.
        /// </summary>
        public override void MarkDirty()
        { 
             dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Only LoadFromXml assigns childAction, and WriteXml writes it first among the attributes.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        private string childAction;

        /// <summary>
        /// Each public property below is a getter over a private field. The field keeps its default
        /// until LoadFromXml finds the matching attribute.
        /// </summary>
        public string Data
        {
            get
            {
                return data;
            }
        }
        private string data;

        public string Descr
        {
            get
            {
                return descr;
            }
        }
        private string descr;

        public string EndTs
        {
            get
            {
                return endTs;
            }
        }
        private string endTs;

        /// <summary>
        /// Stays 0 when the attribute is absent or fails to parse, because a failed parse leaves
        /// the field untouched.
        /// </summary>
        public UInt32 Fail
        {
            get
            {
                return fail;
            }
        }
        private UInt32 fail;

        public string Id
        {
            get
            {
                return id;
            }
        }
        private string id;

        public string InvErrCode
        {
            get
            {
                return invErrCode;
            }
        }
        private string invErrCode;

        public string InvErrDescr
        {
            get
            {
                return invErrDescr;
            }
        }
        private string invErrDescr;

        public string InvRslt
        {
            get
            {
                return invRslt;
            }
        }
        private string invRslt;

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        private string lcOwn;

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        private string modTs;

        public string ODn
        {
            get
            {
                return oDn;
            }
        }
        private string oDn;

        public string OperSt
        {
            get
            {
                return operSt;
            }
        }
        private string operSt;

        public string OriginMinority
        {
            get
            {
                return originMinority;
            }
        }
        private string originMinority;

        public UInt32 RunId
        {
            get
            {
                return runId;
            }
        }
        private UInt32 runId;

        public string StartTs
        {
            get
            {
                return startTs;
            }
        }
        private string startTs;

        public byte Try
        {
            get
            {
                return @try;
            }
        }
        private byte @try;

        public string Ts
        {
            get
            {
                return ts;
            }
        }
        private string ts;

        /// <summary>
        /// Writes the element under the default name "tagRefTask".
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "tagRefTask", option);
        }

        /// <summary>
        /// Emits one element named localName, its attributes, then the children, and closes it.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option a clean object writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            // Every attribute is guarded by option == All, so under Dirty the element is written
            // with no attributes of its own and only its child content.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("data", this.data);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
                // dn, rn and status are inherited fields, as they are not declared in this class.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("endTs", this.endTs);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-invariant decimal text, so 42 becomes "42" whatever the
                // thread culture.
                w.WriteAttributeString("fail", XmlConvert.ToString(this.fail));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("id", this.id);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("invErrCode", this.invErrCode);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("invErrDescr", this.invErrDescr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("invRslt", this.invRslt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("oDn", this.oDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("originMinority", this.originMinority);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, derives rn by removing everything through the
                // last "/" that sits outside square brackets. The balancing group d counts open
                // brackets, and (?(d)(?!)) rejects a "/" while any bracket is still open. So a dn
                // of "a/b/c-[x/y]" gives "c-[x/y]": the slash inside the brackets is kept.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("startTs", this.startTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("try", XmlConvert.ToString(this.@try));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ts", this.ts);
            }

            // Children are written after all attributes and before the end tag, which XmlWriter
            // requires because attributes must precede content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the element the reader is on, then each nested element as a
        /// child, and leaves the reader on this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes: once the reader sits on an attribute node,
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is later passed to every child's LoadFromXml.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is on the exact, case-sensitive attribute name.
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
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "endTs":
                            this.endTs = r.Value;
                            break;
                        case "fail":
                            // XmlConvert.ToUInt32 throws on non-numeric text or on values above
                            // 4294967295. The catch below then keeps the raw text.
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
                            // Falls back to deriving rn from dn, but only with the dn already
                            // read. If "rn" comes before "dn" in the attribute order, this.dn
                            // still holds its earlier value and the fallback may not apply.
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
                            this.@try = XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            this.ts = r.Value;
                            break;
                        default:
                            // An unrecognised attribute is kept as raw text under a key made by
                            // Utils.FirstCharUpper from its name.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the switch stores the raw text under the same key, assigning
                    // through the indexer so an existing entry is overwritten. The typed field
                    // keeps whatever value it had before.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }
            // A self-closing element has no children, so there is nothing more to read.
            if (isEmptyElement)
            {
                return;
            }
            // The first EndElement met is taken as this element's closing tag. This depends on
            // each child's LoadFromXml consuming its own subtree through its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child type is chosen by element name. The child is added to the list before
                // it loads, so it stays in the list even if its load throws partway.
                AciBase localChild = ClassFactory.CreateObject(r.Name);
                this.child.Add(localChild);
                localChild.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Formats the id into the naming pattern: id "7" gives "tagRefTask-7", and a null id gives
        /// "tagRefTask-" because string.Format renders null as empty.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("tagRefTask-{0}", this.id);
        }
        /// <summary>
        /// Returns the literal text "None" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }

}
