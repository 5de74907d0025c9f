/*
 * Represents one read-only task record that is filled from an XML element and can be written back
 * out as XML. LoadFromXml copies each known attribute into a private field, routes unknown or
 * unparsable attributes into xtraProperty, and then builds child objects through ClassFactory from
 * the nested elements. WriteXml reverses this: it writes all attributes when the option is All,
 * then delegates to childWriteXml for the children. The static meta objects at the end describe
 * every attribute's type, access and allowed values, and MakeRn builds the relative name from id
 * using the same pattern as Meta.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;
using System.Xml;
using System.Web;

namespace Calranex.Aci
{
    public class FabricDecommissionJobTask : ManagedObject
    {

        /// <summary>
        /// All four low bits set; MarkDirty assigns this whole mask at once rather than flagging
        /// individual fields.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        /// <summary>
        /// Set only by LoadFromXml and written back by WriteXml; unlike the other attributes it has
        /// no entry in Meta's property list.
        /// </summary>
        private string childAction;
        private string data;
        private string descr;
        private string endTs;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so a negative or non-numeric attribute throws, and
        /// LoadFromXml's catch stores the raw text in xtraProperty instead.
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
        /// Unsigned 32-bit, parsed and formatted through XmlConvert like fail.
        /// </summary>
        private uint runId;
        private string startTs;
        /// <summary>
        /// Backs the Try property and the "try" attribute; a byte, so XmlConvert.ToByte throws for
        /// values above 255 and the text then goes to xtraProperty.
        /// </summary>
        private byte tryVal;
        private string ts;
        private static Dictionary<string, int> propertyIndex;

        public FabricDecommissionJobTask()
        {
        }

        /// <summary>
        /// Links both ways: the parent is recorded first, then this object is appended to the
        /// parent's own collection.
        /// </summary>
        public FabricDecommissionJobTask(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets every bit of FLD_MASK0 regardless of which fields changed.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Getter only; like every property below, its value comes solely from LoadFromXml.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        public string Data
        { 
            get
            {
                return this.data; 
            }
        }
        public string Descr
        { 
            get
            {
                return this.descr; 
            }
        }
        public string EndTs
        { 
            get
            {
                return this.endTs; 
            }
        }
        public uint Fail
        { 
            get
            {
                return this.fail; 
            }
        }
        public string Id
        { 
            get
            {
                return this.id; 
            }
        }
        public string InvErrCode
        { 
            get
            {
                return this.invErrCode; 
            }
        }
        public string InvErrDescr
        { 
            get
            {
                return this.invErrDescr; 
            }
        }
        public string InvRslt
        { 
            get
            {
                return this.invRslt; 
            }
        }
        public string LcOwn
        { 
            get
            {
                return this.lcOwn; 
            }
        }
        public string ModTs
        { 
            get
            {
                return this.modTs; 
            }
        }
        public string ODn
        { 
            get
            {
                return this.oDn; 
            }
        }
        public string OperSt
        { 
            get
            {
                return this.operSt; 
            }
        }
        public string OriginMinority
        { 
            get
            {
                return this.originMinority; 
            }
        }
        public uint RunId
        { 
            get
            {
                return this.runId; 
            }
        }
        public string StartTs
        { 
            get
            {
                return this.startTs; 
            }
        }
        /// <summary>
        /// Exposes tryVal under the XML attribute's own name.
        /// </summary>
        public byte Try
        { 
            get
            {
                return this.tryVal; 
            }
        }
        public string Ts
        { 
            get
            {
                return this.ts; 
            }
        }

    /// <summary>
    /// The cast throws InvalidCastException if mo is not an AciBase; unlike the constructor,
    /// nothing sets the child's parent.
    /// </summary>
    public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "fabricDecommissionJobTask" as the element name, the same name that appears in Meta
        /// and MakeRn.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricDecommissionJobTask", option);
        }

        /// <summary>
        /// With Dirty and a clean object nothing is written at all. With Dirty and a dirty object
        /// only an empty start and end element are produced, plus whatever childWriteXml emits,
        /// because every attribute below is guarded by All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if(option == WriteXmlOption.Dirty && !IsDirty())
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

            // XmlConvert formats with invariant culture, so the text round-trips through
            // XmlConvert.ToUInt32 in LoadFromXml.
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

            // Falls back to deriving rn from dn when rn is empty. The balancing-group pattern
            // strips the longest prefix ending in a slash that sits outside square brackets. For
            // dn "a/b/c[x/y]" it removes "a/b/", leaving "c[x/y]", because the slash inside the
            // brackets would leave the d group unbalanced. A dn with no such slash is left whole,
            // and with both rn and dn empty the attribute is written as "".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", !string.IsNullOrEmpty(rn) ? rn : !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : "");

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runId", XmlConvert.ToString(runId));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("startTs", startTs);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("try", XmlConvert.ToString(tryVal));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ts", ts);

            // Children come after this element's attributes and before its end tag, so they nest
            // inside it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because MoveToNextAttribute positions the reader
            // on attribute nodes, where IsEmptyElement is no longer meaningful for the element.
            bool rIsEmptyElement = r.IsEmptyElement;
            // The handle is stored here and later passed on to each child's LoadFromXml, so the
            // whole loaded tree shares it.
            SetHandle(Acihandle);
            // Attributes are handled in document order, which matters for rn because its fallback
            // reads dn as it stands at that moment.
            while (r.MoveToNextAttribute())
            {
                // Any exception inside the switch, whether a numeric parse failure or a duplicate
                // key in the default branch, is caught per attribute, so one bad value does not
                // stop the rest from loading.
                try
                {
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
                        // An empty rn attribute is replaced by the last dn segment using the same
                        // regex as WriteXml. This works only if the dn attribute came earlier;
                        // otherwise dn may still be empty and rn becomes "".
                        this.rn = (!string.IsNullOrEmpty(r.Value) ? r.Value : !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : "");
                        break;
                    case "runId":
                        this.runId = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "startTs":
                        this.startTs = r.Value;
                        break;
                    // status is a base-class field; it is the only property Meta marks ReadWrite.
                    case "status":
                        this.status = r.Value;
                        break;
                    case "try":
                        this.tryVal = XmlConvert.ToByte(r.Value);
                        break;
                    case "ts":
                        this.ts = r.Value;
                        break;
                     default:
                       // Unknown attribute names are stored with their first character
                       // upper-cased. Add throws if that key already exists, and the catch then
                       // overwrites the entry instead.
                       xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                     break;
                }
                }
                catch
                {
                    // Indexer assignment both replaces duplicates and records values whose
                    // conversion failed; the typed field keeps whatever it held before.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content, and reading further would consume the
            // parent's following nodes.
            if (rIsEmptyElement)
                return;

            // The loop ends at the first EndElement it reads. Each nested element must therefore
            // be fully consumed by its child's LoadFromXml, or its end tag would end this object's
            // loop early.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

               if (r.NodeType != System.Xml.XmlNodeType.Element)
                        continue;

               // The element name picks the concrete class. The result is cast to AciBase and
               // added before loading, so it sits in the child list even if its own load throws.
               AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                       this.child.Add(child);
                        child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Mirrors Meta's "fabricDecommissionJobTask-{id}" pattern; for example, id "PmCleanup"
        /// yields "fabricDecommissionJobTask-PmCleanup". A null id gives
        /// "fabricDecommissionJobTask-" because string.Format renders null as empty.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("fabricDecommissionJobTask-{0}",id);
        }
        /// <summary>
        /// string.Format with no arguments just returns the literal "None".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Public, mutable array holding the single privilege "admin", the same value passed to
        /// Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{
            "admin"
        };

        /// <summary>
        /// Constructor arguments after the version are the access type, two optional numbers, an
        /// optional pattern, the allowed named values and a numeric range. Data is one of the few
        /// entries with numbers set, here 0 and 512.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,
            new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts "YYYY-MM-DDThh:mm:ss", an optional three-digit fraction and an
        /// optional "+hh:mm" offset. Months run 01 to 12, days 00 to 31 and hours 00 to 23, and
        /// "never" is listed as a named value.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The only property with Naming access, matching the {id} placeholder in Meta's name
        /// pattern and the value MakeRn inserts.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,
            new string[] {"PmCleanup", "defaultValue", "none"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists every error code this property may hold, with "none" among them.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts up to 32 comma-terminated result names followed by at most one more, so a value
        /// such as "timeout,failure" matches, as does an empty string.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",
            new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same timestamp pattern and named values as EndTsMeta.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Named operational states; a job task is described by exactly one of these strings.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts both "true"/"false" and "yes"/"no" spellings.
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Bounded like DnMeta with 0 and 256, consistent with rn being a suffix of dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Allows up to three comma-separated entries from created, modified and deleted, such as
        /// "created,modified". It is the only ReadWrite property here.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Declared as byte, matching tryVal and the XmlConvert.ToByte parse in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Same timestamp pattern and named values as the other timestamp properties.
        /// </summary>
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class-level description: the XML element name, the naming pattern used by MakeRn,
        /// OutputOnly access, the "admin" privilege, and the 20 property metas in alphabetical
        /// order. ChildAction has no entry even though WriteXml emits it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricDecommissionJobTask", "fabricDecommissionJobTask", "fabricDecommissionJobTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" },
             new AciPropertyMeta[] { DataMeta,  DescrMeta,  DnMeta,  EndTsMeta,  FailMeta,  IdMeta,  InvErrCodeMeta,  InvErrDescrMeta,  InvRsltMeta,  LcOwnMeta,  ModTsMeta,  ODnMeta, 
 OperStMeta,  OriginMinorityMeta,  RnMeta,  RunIdMeta,  StartTsMeta,  StatusMeta,  TryMeta,  TsMeta});


   }
}
