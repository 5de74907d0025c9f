// ------- THIS FILE IS AUTO GENERATED --------- //
// Version Info . version - 1.0.2j, Build - 366

using System;
using System.Collections.Generic;
using System.Linq;

namespace Calranex.Aci
{
    /// <summary>
    /// Domain Attachment Instance
    /// </summary>

    public class FvRsDomAttTask : ManagedObject
    {
        /// <summary>
        /// Holds the childAction attribute. It is set only by LoadFromXml and written only when
        /// WriteXml gets WriteXmlOption.All. Unlike the other attributes, it has no AciPropertyMeta
        /// and is not in Meta's property list.
        /// </summary>
        private string childAction;
        private string data;
        private string descr;
        private string endTs;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so a non-numeric or negative value throws. In that case
        /// the field keeps its previous value and the raw text goes to xtraProperty instead.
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
        /// The @ prefix is needed because try is a C# keyword. It is a byte, so XmlConvert.ToByte
        /// accepts only 0 to 255. A value such as "256" throws, and the raw text is kept in
        /// xtraProperty instead.
        /// </summary>
        private byte @try;
        private string ts;
        /// Constructor for an empty Mo. This is provided only for internal APIC SDK use
        public FvRsDomAttTask()
        {
        }

        /// Constructor for a non-naming Mo. This will be a contained Mo
        public FvRsDomAttTask(ManagedObject pMo)
        {
            // A null pMo fails no later than the AddManagedObject call on the next line. When that
            // call is reached, the child ends up linked both ways: it records its parent, and the
            // parent lists it.
            this.SetParentManagedObject(pMo);
            // Registers this object in the parent's contents, so the parent's own serialization
            // can reach it.
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Lists the same single privilege, "admin", that is passed to the AciMoMeta in Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// MarkDirty assigns this whole value to dirtyMask0 as one mask.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        public override void MarkDirty()
        {
            // This replaces any earlier bits in dirtyMask0 rather than OR-ing into them. After
            // this call, IsDirty decides whether WriteXml with WriteXmlOption.Dirty writes
            // anything at all.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// This is the only accessor that is not public. Like every getter here, it returns
        /// whatever LoadFromXml last stored, or null on an object that was constructed but never
        /// loaded.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Every property meta here ends with the same "0-4294967295" string, which is the full
        /// uint range. DataMeta and the Dn, ODn and Rn metas pass the pair 0 and 256 or 0 and 512
        /// where the other metas pass null.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// There is no setter, which matches the ReadOnly access in DataMeta. The value comes only
        /// from the "data" attribute read by LoadFromXml.
        /// </summary>
        public string Data
        {
            get
            {
                return data;
            }
        }

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public string Descr
        {
            get
            {
                return descr;
            }
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern expects four digits, a month of 01 to 12, a day of 00 to 31, "T", hours 00
        /// to 23, then minutes and seconds 00 to 59. It allows optional three-digit fractions and
        /// an optional offset that must start with "+". The names "defaultValue" and "never" are
        /// supplied as well. ModTs, StartTs and Ts use the identical pattern.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public string EndTs
        {
            get
            {
                return endTs;
            }
        }

        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Returned as parsed, as a uint. The value stays 0 until a "fail" attribute parses
        /// successfully.
        /// </summary>
        public uint Fail
        {
            get
            {
                return fail;
            }
        }

        /// <summary>
        /// Id is the only property with Naming access, and its value builds the relative name. Both
        /// MakeRn and Meta's "fvRsDomAttTask-{id}" template take it from the id field. The listed
        /// names are "EpPDUpd", "defaultValue" and "none".
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "EpPDUpd", "defaultValue", "none" }, new string[] { "0-4294967295" });

        public string Id
        {
            get
            {
                return id;
            }
        }

        /// <summary>
        /// The long string array gives the names this meta carries for invErrCode. LoadFromXml
        /// still stores any string it receives without checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] { "0-4294967295" });

        public string InvErrCode
        {
            get
            {
                return invErrCode;
            }
        }

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public string InvErrDescr
        {
            get
            {
                return invErrDescr;
            }
        }

        /// <summary>
        /// The pattern is a comma-separated list: up to 32 tokens, each followed by a comma, then
        /// at most one final token. For example, "timeout,failure" matches as "timeout," from the
        /// repeated group plus "failure" as the last token. The empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public string InvRslt
        {
            get
            {
                return invRslt;
            }
        }

        /// <summary>
        /// The names list is stored with the meta only. Neither the LcOwn getter nor LoadFromXml
        /// checks lcOwn against it.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public string ODn
        {
            get
            {
                return oDn;
            }
        }

        /// <summary>
        /// The names list holds nine strings, including "defaultValue". The operSt field itself is
        /// whatever text LoadFromXml read.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] { "0-4294967295" });

        public string OperSt
        {
            get
            {
                return operSt;
            }
        }

        /// <summary>
        /// The names list includes both "true"/"false" and "yes"/"no", yet the field is kept as a
        /// plain string, not a bool.
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public string OriginMinority
        {
            get
            {
                return originMinority;
            }
        }

        /// <summary>
        /// DnMeta and RnMeta have no backing field or getter in this class. WriteXml and
        /// LoadFromXml use the dn and rn members that come from the base class.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The runId field is parsed with XmlConvert.ToUInt32. A failed parse leaves it at its
        /// previous value and sends the raw text to xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public uint RunId
        {
            get
            {
                return runId;
            }
        }

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public string StartTs
        {
            get
            {
                return startTs;
            }
        }

        /// <summary>
        /// StatusMeta is the only ReadWrite meta. The pattern allows up to three of created,
        /// modified and deleted, separated by commas; for example, "created,modified" matches as
        /// "created," plus "modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public byte Try
        {
            get
            {
                return @try;
            }
        }

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public string Ts
        {
            get
            {
                return ts;
            }
        }

        /// <summary>
        /// Meta ties together the class name, the XML element name "fvRsDomAttTask" used by
        /// WriteXml, and the rn template matching MakeRn. It also holds OutputOnly access, the
        /// "admin" privilege and all 20 property metas in alphabetical order. ChildAction has no
        /// entry among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsDomAttTask", "fvRsDomAttTask", "fvRsDomAttTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });

        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// The item is cast to AciBase before it goes into child. Unlike the constructor that takes
        /// a parent, this does not set the added object's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes under the element name "fvRsDomAttTask", the same name given to Meta, by
        /// delegating to the overload that takes a local name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRsDomAttTask", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and a clean object, nothing is written, not even the children. With Dirty
            // and a dirty object, every attribute below is skipped because each one checks for
            // All. The result is a bare start tag, the children written with Dirty, and an end
            // tag.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // The element is opened first, and every attribute is written before childWriteXml. An
            // XmlWriter cannot add attributes to an element once child content has started.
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
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("endTs", endTs);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats the uint culture-invariantly, so LoadFromXml's ToUInt32 can
                // read it back.
                w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString(fail));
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
                // When rn is empty and dn is set, the value written is derived from dn and is not
                // stored back into rn. The balancing group d counts unclosed "[" so that slashes
                // inside brackets do not count as separators. For example,
                // "uni/x-[a/b]/fvRsDomAttTask-y" is cut through the slash after "]", leaving
                // "fvRsDomAttTask-y". If dn has no slash outside brackets, the pattern does not
                // match and dn is written unchanged.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString(runId));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("startTs", startTs);
            }
            if (option == WriteXmlOption.All)
            {
                // status is written only under All, just like the read-only attributes, even
                // though StatusMeta is the one ReadWrite property.
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("try", System.Xml.XmlConvert.ToString(@try));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ts", ts);
            }
            // Children are written with the same option, so a Dirty write recurses only into
            // children that are themselves dirty.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Attribute values overwrite fields without clearing them first. An attribute absent from
        /// the element leaves that field at its constructor default or at whatever an earlier load
        /// stored.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // This must be captured before moving through attributes. Once the reader sits on an
            // attribute node, IsEmptyElement reports false, and the child loop below would then
            // read past this element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before any children are created, and the same handle is passed
            // on to each child's LoadFromXml.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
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
                            fail = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // When rn is empty, it is taken from whatever dn was read earlier in
                            // this element, so the result depends on attribute order. The
                            // pattern strips everything through the last slash, so dn
                            // "uni/tn-a/fvRsDomAttTask-x" gives "fvRsDomAttTask-x". If dn comes
                            // after rn, or dn is empty, rn keeps the empty value.
                            rn= (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "runId":
                            runId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "startTs":
                            startTs = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "try":
                            @try = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            ts = r.Value;
                            break;
                        default:
                            // An unrecognized attribute is kept under Utils.FirstCharUpper of its
                            // name. If Add rejects a repeated key by throwing, the catch below
                            // stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception thrown while handling an attribute lands here, for example a
                    // failed numeric parse. The raw text is then stored under the same transformed
                    // name, and the typed field is left unchanged.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has neither children nor an end tag, so reading further would
            // consume the following sibling nodes.
            if (isEmptyElement)
            {
                return;
            }
            // The loop stops at the first EndElement, which it treats as this element's end. That
            // holds only if each child's LoadFromXml consumes through its own end tag. Text,
            // comments and whitespace are skipped.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }
                else if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // The child's class is chosen by its element name. It is added to child before it
                // loads, so it appears in the list even if its load throws partway.
                AciBase _mo = ClassFactory.CreateObject(r.Name);
                child.Add(_mo);
                _mo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // The result is always "fvRsDomAttTask-" followed by id. When id is null,
            // string.Format inserts an empty string, giving just "fvRsDomAttTask-".
            return string.Format("fvRsDomAttTask-{0}", id);
        }

        public string MakePDn()
        {
            // With no arguments, string.Format returns the format text as is, so this always
            // returns the literal "None".
            return string.Format("None");
        }
    }
}
