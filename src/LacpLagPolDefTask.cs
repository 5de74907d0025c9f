/*
 * Holds a read-only task record for LAG policy clean-up that is filled from XML and written back
 * as XML. LoadFromXml copies each attribute into a matching field and sends unknown or unparsable
 * ones to xtraProperty. It then builds one child per nested element through ClassFactory and has
 * each child load itself from the same reader. WriteXml emits the same attributes followed by the
 * children. The public properties only read the fields, so within this class LoadFromXml is the
 * only code that sets them, while MakeRn and the static meta objects describe how the record is
 * named and which properties it has.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Tasks used by the vmm domain scrub for LAG policy and association clean up 
    /// </summary>
    // The Class is marked as non-creatable in the model
    public class LacpLagPolDefTask : ManagedObject
    {

        /// <summary>
        /// Backing fields for the getters below. Each is set by the matching case in LoadFromXml
        /// and written under the same attribute name by WriteXml. Strings stay null until an
        /// attribute supplies them, and the numeric fields stay 0.
        /// </summary>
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
        /// The @ lets the keyword try serve as a field name. Because the field is a byte, the
        /// parsed value is limited to 0..255, so text such as 256 makes XmlConvert.ToByte throw and
        /// the catch in LoadFromXml keeps the text in xtraProperty instead.
        /// </summary>
        private byte @try;
        private string ts;

            /// <summary>
            /// All four low bits are set (binary 1111), and MarkDirty copies this value wholesale
            /// into dirtyMask0.
            /// </summary>
            private const uint FLD_MASK0 = 0x0fU;

        public LacpLagPolDefTask() { }

        /// <summary>
        /// Attaches the new object under pMo by first recording pMo as the parent and then having
        /// pMo add it. pMo must be non-null, because AddManagedObject is called on it directly.
        /// </summary>
        public LacpLagPolDefTask(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// This function should be used to indicate that all the properties are dirty. Use this when the properties are being set using nested binding.
        /// It will task FLD_MASK0, and tell the DME's that all the properties are dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // This is a plain assignment, not an OR, so any earlier bits in dirtyMask0 are
            // replaced by exactly 0x0f.
            dirtyMask0 = FLD_MASK0;
        } 

        /// <summary>
        /// Child Action
        /// Make it protected internal so that it can be accessed in the same package
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Data
        /// </summary>
        public string Data { get { return data; } }

        /// <summary>
        /// Descr
        /// </summary>
        public string Descr { get { return descr; } }

        /// <summary>
        /// End Time
        /// </summary>
        public string EndTs { get { return endTs; } }

        /// <summary>
        /// Failed
        /// </summary>
        public uint Fail { get { return fail; } }

        /// <summary>
        /// ID
        /// </summary>
        public string Id { get { return id; } }

        /// <summary>
        /// Invalid Error Code
        /// </summary>
        public string InvErrCode { get { return invErrCode; } }

        /// <summary>
        /// Invalid Error Description
        /// </summary>
        public string InvErrDescr { get { return invErrDescr; } }

        /// <summary>
        ///  Invalid Result
        /// </summary>
        public string InvRslt { get { return invRslt; } }

        /// <summary>
        /// Local owner value
        /// </summary>
        public string LcOwn { get { return lcOwn; } }

        /// <summary>
        /// Time stamp of  Modification
        /// </summary>
        public string ModTs { get { return modTs; } }

        /// <summary>
        /// Serialized Object Distinguished Name
        /// </summary>
        public string ODn { get { return oDn; } }

        /// <summary>
        /// Operational State
        /// </summary>
        public string OperSt { get { return operSt; } }

        /// <summary>
        /// Origin Minority
        /// </summary>
        public string OriginMinority { get { return originMinority; } }

        /// <summary>
        /// Run ID
        /// </summary>
        public uint RunId { get { return runId; } }

        /// <summary>
        /// Start Time
        /// </summary>
        public string StartTs { get { return startTs; } }

        /// <summary>
        /// Try
        /// </summary>
        public byte Try { get { return @try; } }

        /// <summary>
        /// Time stamp for logical event
        /// </summary>
        public string Ts { get { return ts; } }

        /// <summary>
        /// Only appends to the child list and, unlike the pMo constructor, sets no parent link. The
        /// explicit cast throws InvalidCastException when mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

    /// <summary>
    /// To update the persistent values in the child managed object. Iterate through the properties and creates Xml doc
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
            // Delegates with the fixed element name lacpLagPolDefTask, which is the same string
            // MakeRn uses as its prefix and Meta lists as the XML name.
            WriteXml(w, "lacpLagPolDefTask", option);
    }

    /// <summary>
    /// To update the persistent values in the child managed object. Iterate through the properties and creates Xml doc
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode, an object that IsDirty reports as clean writes nothing at all, not even
        // an empty element, so its children are skipped as well.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
                // Every attribute below is written only when option is All. For Dirty or any other
                // option, a dirty object therefore produces a bare element that holds only
                // whatever childWriteXml emits.
                w.WriteStartElement(localName);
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
                // Attributes come out in alphabetical order of name, with dn, rn and status, which
                // are not fields of this class, placed among the class's own attributes.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("endTs", endTs);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers independently of culture, so the XmlConvert.ToUInt32
                // call in LoadFromXml reads the value back unchanged.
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
                // When rn is empty but dn is set, rn is derived from dn. The pattern tracks
                // square-bracket depth with the balancing group d and matches up to the last slash
                // at depth zero, which is then removed. For example, dn
                // a/b/lacpLagPolDefTask-UpdateLacp gives lacpLagPolDefTask-UpdateLacp, and a slash
                // inside [...] is never used as a split point. If both are empty, rn is written as
                // it is.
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
                // Because @try is a byte, the byte overload of XmlConvert.ToString is used, and
                // the written value always lies in 0..255.
                w.WriteAttributeString("try", XmlConvert.ToString(@try));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ts", ts);
            }
            // Children are written inside this element and after all attributes, because
            // WriteEndElement comes only afterwards.
            childWriteXml(w, option);
        w.WriteEndElement();
    }


    // To Read from the XML document
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
            // IsEmptyElement must be read before the attribute loop, since the reader reports
            // false once it sits on an attribute. Without this, a self-closing element would have
            // the nodes that follow it read as its children.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is matched by name, and any failure in the switch is caught for that
            // attribute alone, so one bad value does not stop the remaining attributes from
            // loading.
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
                            // The dn attribute has to come before rn in the attribute order for
                            // the rn fallback below to see it.
                            dn = r.Value;
                            break;
                        case "endTs":
                            endTs = r.Value;
                            break;
                        case "fail":
                            // XmlConvert.ToUInt32 throws on text such as -1 or abc. In that case
                            // the catch keeps the raw text in xtraProperty, and fail keeps its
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
                            // This is the same dn-based fallback as in WriteXml. It works only if
                            // the dn attribute was read earlier; otherwise an empty rn is stored
                            // as it is.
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
                            // Unknown attributes are kept in xtraProperty, keyed by
                            // Utils.FirstCharUpper of the attribute name. If Add throws, the catch
                            // below stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Fallback for any exception in the switch: the raw attribute text is stored
                    // through the indexer under the same key the default case uses.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // A self-closing element has no children and no end tag to look for, so loading stops
            // after the attributes.
            if (empty) return;

         // Reads nested nodes until this element's end tag. Text, comments and whitespace are
         // skipped, and each child element is passed to ClassFactory by its element name.
         while (r.Read())
         {
            if (XmlNodeType.EndElement == r.NodeType) return;
            if (XmlNodeType.Element != r.NodeType) continue;

            AciBase child = ClassFactory.CreateObject(r.Name);

            // The child is added to the list before it loads itself. Its LoadFromXml uses the same
            // reader, so this loop continues from wherever that call leaves the reader.
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
         }
    }
    /// <summary>
    /// This method is used to compose the RN of this MO from all the properties that are part of the naming.
    /// </summary>
    public override string MakeRn()
    {
      // Id is the only Naming property in the meta list, so the name is the fixed prefix plus id.
      // For example, id UpdateLacp gives lacpLagPolDefTask-UpdateLacp, and a null id gives just
      // lacpLagPolDefTask-.
      return System.String.Format("lacpLagPolDefTask-{0}", id);
    }
    public string MakePDn()
    {
      // Returns the literal text None whatever the object's state, since the format string has no
      // placeholders.
      return System.String.Format("None");
    }
        /// <summary>
        /// Has the same contents as the privilege list passed to Meta, but it is a separate and
        /// writable array, so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Each entry pairs a property name with its XML attribute name, its type and its access
        /// kind. Only Id is marked Naming and only Status is ReadWrite; every other entry is
        /// ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts year-month-day, then T, then hour:minute:second, with optional
        /// three-digit fractional seconds and an optional offset that must start with +. The listed
        /// named values are defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"UpdateLacp", "defaultValue", "none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The string array lists the named values this read-only code field can take, ending with
        /// none.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows a comma-separated list of up to 32 values each followed by a comma, then at most
        /// one final value, as in timeout,task-reset.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows up to three of created, modified and deleted joined by commas, as in
        /// created,modified. Status is the only ReadWrite property in this class.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Describes the class with its name, its XML element name, the RN template
        /// lacpLagPolDefTask-{id} that MakeRn follows, OutputOnly access, the admin privilege and
        /// 20 property metas. Every field except childAction has an entry, and dn, rn and status
        /// have entries too.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LacpLagPolDefTask", "lacpLagPolDefTask", "lacpLagPolDefTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] {DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});

        }
}
