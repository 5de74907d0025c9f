/*
 * Maps one vmmCtrlrPTask record to and from XML. The record has read-only task fields such as
 * timestamps, counters, a result and an error code. LoadFromXml fills the private fields from the
 * element's attributes. Attributes it does not know go into xtraProperty, then each child element
 * is built through ClassFactory and loaded in turn. WriteXml writes the same attribute names back
 * in a fixed order when asked for all fields, then hands off to childWriteXml for the children.
 * The static meta objects describe each property, and MakeRn builds the relative name from id in
 * the same "vmmCtrlrPTask-{id}" form that Meta declares.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{

    /// <summary>
    /// Every public property has only a getter, so outside code cannot set field values; they are
    /// filled only by LoadFromXml or by the inherited members it assigns (dn, rn, status).
    /// </summary>
    public class VmmCtrlrPTask : ManagedObject
    {

        /// <summary>
        /// Sets dirtyMask0 to the FLD_MASK0 constant; WriteXml with WriteXmlOption.Dirty skips the
        /// object entirely unless IsDirty() reports true.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// childAction is read, stored and written like the other attributes, but it has no
        /// AciPropertyMeta entry, so it does not appear in Meta's property list.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }
        /// <summary>
        /// Holds the same single privilege that Meta is built with, so changing one without the
        /// other makes them disagree.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        #region Property Access

        public string Data
        {
            get { return this.data; }
        }

        public string Descr
        {
            get { return this.descr; }
        }

        public string EndTs
        {
            get { return this.endTs; }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so a negative or non-numeric attribute value is not
        /// stored here but lands in xtraProperty instead.
        /// </summary>
        public UInt32 Fail
        {
            get { return this.fail; }
        }

        public string Id
        {
            get { return this.id; }
        }

        public string InvErrCode
        {
            get { return this.invErrCode; }
        }

        public string InvErrDescr
        {
            get { return this.invErrDescr; }
        }

        public string InvRslt
        {
            get { return this.invRslt; }
        }

        public string LcOwn
        {
            get { return this.lcOwn; }
        }

        public string ModTs
        {
            get { return this.modTs; }
        }

        public string ODn
        {
            get { return this.oDn; }
        }

        public string OperSt
        {
            get { return this.operSt; }
        }

        public string OriginMinority
        {
            get { return this.originMinority; }
        }

        public UInt32 RunId
        {
            get { return this.runId; }
        }

        public string StartTs
        {
            get { return this.startTs; }
        }

        /// <summary>
        /// The field name is escaped with @ because try is a C# keyword; as a byte it holds 0 to
        /// 255, and a larger loaded value such as "300" is kept only in xtraProperty.
        /// </summary>
        public byte Try
        {
            get { return this.@try; }
        }

        public string Ts
        {
            get { return this.ts; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every field null or zero; such an instance writes empty attributes and an rn of
        /// "vmmCtrlrPTask-" from MakeRn until LoadFromXml fills it.
        /// </summary>
        public VmmCtrlrPTask() { }

        /// <summary>
        /// Links both directions, parent set on this object and this object added to the parent's
        /// children; a null pMo fails at the latest on the AddManagedObject call.
        /// </summary>
        public VmmCtrlrPTask(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);

        }


        /// <summary>
        /// All string fields start as null and the numeric ones as 0; the "dn", "rn" and "status"
        /// values used below are not declared here and come from the base type.
        /// </summary>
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
        private byte @try;
        private string ts;


        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// This dictionary is declared static and is never assigned or read in this class.
        /// </summary>
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Each AciPropertyMeta pairs the public property name with the XML attribute name and its
        /// type, and sets the access type. Every entry in this list is built the same way, with a
        /// version constant and the same single range string.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The same timestamp pattern is repeated for ModTs, StartTs and Ts. It expects a date and
        /// time such as 2020-01-31T23:59:59.123+05:30, with optional milliseconds and offset, and
        /// it also accepts the listed words "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Id is the only property marked Naming, because it is the value substituted into the
        /// "vmmCtrlrPTask-{id}" rn pattern and into MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "Config", "defaultValue", "none", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows a comma-separated list of the listed result words, at most 32
        /// followed by a comma plus one optional trailing word, so up to 33 words in all.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Lists the operational states the field may hold; the setter-free property means this
        /// list only describes loaded values, it does not check them.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified or deleted separated by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" });


        /// <summary>
        /// The 20 property metas listed here include Dn, Rn and Status, whose fields live in the
        /// base type. The rn pattern given here must stay in step with MakeRn, and the class name
        /// with the element name WriteXml uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VmmCtrlrPTask", "vmmCtrlrPTask", "vmmCtrlrPTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });


        #endregion
        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase. Unlike the pMo
        /// constructor, this does not set the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses "vmmCtrlrPTask" as the element name, the same name Meta declares for the class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vmmCtrlrPTask", option);

        }

        /// <summary>
        /// Every attribute write is guarded by option == All, so any other option that gets past
        /// the dirty check writes a bare element with only the children that childWriteXml emits.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object writes nothing at all, not even its start and end tags,
            // so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Attributes must all be written between WriteStartElement and the first child
            // element, which is why childWriteXml comes only after the last attribute.
            w.WriteStartElement(localName);

            if (WriteXmlOption.All == option)
            {

                // A null field is passed to WriteAttributeString as is and comes out as an
                // attribute with an empty value, not as a missing attribute.
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("data", this.data);
            }

            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("descr", this.descr);
            }

            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("dn", this.dn);
            }

            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("endTs", this.endTs);
            }

            if (WriteXmlOption.All == option)
            {

                // XmlConvert gives culture-independent digits, matching the XmlConvert.ToUInt32
                // parse in LoadFromXml so the value round-trips.
                w.WriteAttributeString("fail", XmlConvert.ToString(this.fail));
            }

            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("id", this.id);
            }

            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("invErrCode", this.invErrCode);
            }

            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("invErrDescr", this.invErrDescr);
            }

            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("invRslt", this.invRslt);
            }

            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("modTs", this.modTs);
            }

            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("oDn", this.oDn);
            }

            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("operSt", this.operSt);
            }

            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("originMinority", this.originMinority);
            }

            if (WriteXmlOption.All == option)
            {
                // When no rn is stored but a dn is, the rn is taken from the dn by deleting
                // everything up to and including the last slash; For example
                // "a/b/vmmCtrlrPTask-5" is written as "vmmCtrlrPTask-5".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ?
                    Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
            }

            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("startTs", this.startTs);
            }

            if (WriteXmlOption.All == option)
            {

                // status is written along with the read-only fields under the All option, while
                // under Dirty it is not written by this method either.
                w.WriteAttributeString("status", this.status);
            }

            if (WriteXmlOption.All == option)
            {

                // XmlConvert.ToString on the byte writes 0 to 255, the same range
                // XmlConvert.ToByte accepts when reading it back.
                w.WriteAttributeString("try", XmlConvert.ToString(this.@try));
            }

            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("ts", this.ts);
            }

            // Children are written with the same option, so under Dirty each child decides for
            // itself whether it appears.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Acihandle is stored on this object and passed to every child, so the whole loaded tree
        /// shares one handle, or null when none is given.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, because once MoveToNextAttribute positions the
            // reader on an attribute, IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;


            SetHandle(Acihandle);
            // Attributes are handled in the order they appear in the XML, which matters for rn: it
            // can only be rebuilt from dn when dn came earlier.
            while (r.MoveToNextAttribute())
            {
                // A failed conversion or a duplicate key throws inside the switch; the catch then
                // keeps the raw text so no attribute is silently dropped.
                try
                {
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

                        case "dn":
                            this.dn = (r.Value);
                            break;

                        case "endTs":
                            this.endTs = (r.Value);
                            break;

                        // For example fail="abc" makes ToUInt32 throw FormatException; fail stays
                        // at its old value and xtraProperty gets the raw "abc" under the key made
                        // from "fail".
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

                        case "rn":
                            // Uses the same dn-trimming rule that WriteXml uses for rn; if rn is
                            // empty and dn has not been read yet, rn is stored as the empty
                            // string.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "runId":
                            this.runId = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "startTs":
                            this.startTs = (r.Value);
                            break;

                        case "status":
                            this.status = (r.Value);
                            break;

                        // ToByte throws OverflowException above 255, so try="300" leaves @try
                        // unchanged and stores "300" in xtraProperty.
                        case "try":
                            this.@try = XmlConvert.ToByte(r.Value);
                            break;

                        case "ts":
                            this.ts = (r.Value);
                            break;

                        // Add throws when the same key is already present, for example on a second
                        // load into the same object; the catch then overwrites the old entry
                        // through the indexer.
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);

                            break;
                    }
                }
                catch
                {
                    // The indexer adds or replaces, so this path never throws for a repeated key,
                    // and the last value seen wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }


            // An element written as self-closing has no content and no end tag, so reading on
            // would consume nodes that belong to the parent.
            if (isEmptyElement)
            {
                return;
            }

            // The loop ends at the first EndElement it sees. This relies on each child's
            // LoadFromXml reading up to and including that child's own end tag, or an inner end
            // tag would stop this loop too early.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace and comments between children are skipped; only element
                    // nodes become child objects.
                    continue;
                }

                // The element name alone picks the type to build; the child is added to the list
                // before it is loaded, so it stays in the list even if loading it throws.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// For example id "5" gives "vmmCtrlrPTask-5"; a null id gives "vmmCtrlrPTask-", because
        /// string.Format writes null as an empty string.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("vmmCtrlrPTask-{0}", this.id);
        }

        /// <summary>
        /// With no format arguments, string.Format returns the literal unchanged, so this always
        /// yields "None" whatever the object's fields hold.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }


    }

}
