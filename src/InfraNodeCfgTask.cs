/*
 * Holds a read-only task record that is copied in from and out to XML, with string, uint and byte
 * fields for its data, timestamps, result and error codes, operational state and counters.
 * LoadFromXml walks the element's attributes, converts the numeric ones with XmlConvert, and
 * routes any unknown attribute, or any whose conversion throws, into xtraProperty. It then builds
 * child objects from nested elements through ClassFactory. WriteXml writes the same twenty
 * attributes back out in alphabetical order under infraNodeCfgTask, followed by the children.
 * MakeRn builds the relative name from id, and the static meta objects describe each property and
 * the class.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class InfraNodeCfgTask : ManagedObject
    {
        private string childAction;
        private string data;
        private string descr;
        private string endTs;
        /// <summary>
        /// This is an unsigned count written and read through XmlConvert, so it holds 0 to
        /// 4294967295.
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
        /// This is unsigned like fail and travels as a decimal string in XML.
        /// </summary>
        private uint runId;
        private string startTs;
        /// <summary>
        /// The field is a byte, so the try attribute only loads for values 0–255; the @ prefix is
        /// needed because try is a C# keyword.
        /// </summary>
        private byte @try;
        private string ts;

        /// <summary>
        /// This has the same four-bit value as in the container class, and MarkDirty assigns it
        /// whole.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000fU;
        public static string[] AccessPrivilege = { "admin", };
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512 , null, new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] { }, new string[] { "0-4294967295" } );

        /// <summary>
        /// This is the only property here with Naming access, and its value is what MakeRn puts
        /// into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null , null, new string[] { "ManageVpcId", "defaultValue", "none", }, new string[] { "0-4294967295" } );

        /// <summary>
        /// The listed strings are the error codes this property can take, ending with
        /// communication-error and none; the field itself is a plain string and is not checked
        /// against them on load.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none", }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] { }, new string[] { "0-4294967295" } );
        /// <summary>
        /// The pattern accepts up to 32 comma-terminated result names followed by at most one more,
        /// so at most 33 values, for example "timeout,failure"; an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] { "defaultValue", "implicit", "local", "policy", "replica",  "resolveOnBehalf", }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new string[] { }, new string[] { "0-4294967295" } );
        /// <summary>
        /// These are the state names the meta lists for operSt; LoadFromXml copies whatever string
        /// arrives without checking it against them.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed",  "indeterminate", "processing", "scheduled", "suspended", }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] { "defaultValue", "false", "no", "true", "yes", }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null , "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] { }, new string[] { "0-4294967295" } );
        /// <summary>
        /// The same timestamp pattern is used for modTs, startTs, endTs and ts: four-digit year,
        /// two-digit month, day, hour, minute and second, with an optional three-digit fraction and
        /// an optional plus-sign offset.
        /// </summary>
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" } );
        /// <summary>
        /// The rn template "infraNodeCfgTask-{id}" matches what MakeRn builds, and the class-name
        /// array is empty, unlike in the container class; the last array lists all twenty property
        /// metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraNodeCfgTask", "infraNodeCfgTask", "infraNodeCfgTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });

        public InfraNodeCfgTask()
        {
        }

        /// <summary>
        /// The parent link is set first, and then the parent is asked to add this object to its
        /// collection.
        /// </summary>
        public InfraNodeCfgTask(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // This overwrites dirtyMask0 with the four-bit mask, clearing any higher bits.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// This is visible only to derived types and to the same assembly, unlike the other
        /// getters, which are public.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        public string Data { get { return data; } }

        public string Descr { get { return descr; } }

        public string EndTs { get { return endTs; } }

        public uint Fail { get { return fail; } }

        public string Id { get { return id; } }

        public string InvErrCode { get { return invErrCode; } }

        public string InvErrDescr { get { return invErrDescr; } }

        public string InvRslt { get { return invRslt; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string ODn { get { return oDn; } }

        public string OperSt { get { return operSt; } }

        public string OriginMinority { get { return originMinority; } }

        public uint RunId { get { return runId; } }

        public string StartTs { get { return startTs; } }

        public byte Try { get { return @try; } }

        public string Ts { get { return ts; } }

        public void AddChild(ManagedObject mo)
        {
            // Any ManagedObject that is not also an AciBase makes this cast throw
            // InvalidCastException.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // This supplies the default element name, which the meta also gives as this class's
            // XML name.
            WriteXml(w, "infraNodeCfgTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean task, together with all its children, is left out of the
            // output entirely.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Every attribute below is guarded by the same All check, so the Dirty path writes a
            // bare start and end tag around the children.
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
                // XmlConvert writes numbers without culture-specific formatting, so 1500 always
                // becomes "1500", matching what XmlConvert.ToUInt32 reads back.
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
                // With rn unset and dn "x/infraNodeCfgTask-7", the regex removes "x/" and
                // "infraNodeCfgTask-7" is written. Slashes inside square brackets are skipped, so
                // only the last top-level slash counts.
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
                // The byte is written as a plain decimal number, for example 3 becomes "3".
                w.WriteAttributeString("try", XmlConvert.ToString(@try));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ts", ts);
            }
            // Children are written after all attributes and before the end tag, with the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is taken before MoveToNextAttribute, after which IsEmptyElement would report
            // false.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored here and later passed unchanged to each child's LoadFromXml.
            SetHandle(Acihandle);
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
                        // A non-numeric value such as "abc" throws a FormatException, and a value
                        // above 4294967295 throws an OverflowException. Either way the catch
                        // stores the raw text under "Fail" in xtraProperty and fail keeps its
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
                        // The rn is derived from dn only when dn was read earlier in this same
                        // attribute walk; if rn comes first, an empty rn stays empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "runId":
                        // This uses the same conversion as fail, so a bad value ends up under
                        // "RunId" in xtraProperty instead.
                        runId = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "startTs":
                        startTs = r.Value;
                        break;
                        case "status":
                        status = r.Value;
                        break;
                        case "try":
                        // For example, "300" exceeds the byte range 0–255, so ToByte throws and
                        // the catch keeps "300" under "Try" in xtraProperty.
                        @try = XmlConvert.ToByte(r.Value);
                        break;
                        case "ts":
                        ts = r.Value;
                        break;
                        default:
                        // Attribute names not handled above are kept with their first character
                        // upper-cased, so "foo" is stored as "Foo".
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // The catch uses indexer assignment, so a second failure for the same name
                    // replaces the stored text.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so the loop below must not run for
            // it.
            if (isEmpty) return;
            while (r.Read())
            {
                // Nested objects consume their own end tags, so this EndElement closes the task
                // element and ends the load.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name selects the child class, and the new child is attached before
                // it loads its own attributes and children.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For id "7" this gives "infraNodeCfgTask-7". A null id formats as empty, giving
            // "infraNodeCfgTask-".
            return string.Format("infraNodeCfgTask-{0}", id);
        }
        public string MakePDn()
        {
            // This returns the literal text None whatever the object holds.
            return string.Format("None");
        }
    }
}
