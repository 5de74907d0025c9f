/*
 * Maps one ACI managed-object class, vzProvDefTask, between XML and a read-only object, and
 * describes its properties through static metadata. LoadFromXml copies each XML attribute into a
 * field and recursively builds child objects through ClassFactory. WriteXml writes the fields back
 * as attributes and then the children. Both methods derive the relative name from the
 * distinguished name when rn is empty. The getters expose only the loaded fields, and MarkDirty
 * decides whether the Dirty write option emits the element at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
    public class VzProvDefTask : ManagedObject {
        /// <summary>
        /// The same single "admin" privilege is also passed to the class metadata in Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string [] { "admin" };

        #region Meta class
        /// <summary>
        /// Data is read-only, and its metadata carries the bounds 0 and 512 in the slots where Dn,
        /// ODn and Rn carry 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data",
          "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,
          new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr",
          "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
          new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
          "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
          new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern accepts a four-digit year, month 01-12, day 00-31 and hour 00-23, then
        /// minutes and seconds, an optional three-digit fraction and an optional offset. The offset
        /// may only use "+". The strings "defaultValue" and "never" are listed alongside the
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs",
          "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
          new string[] { @"defaultValue", @"never" }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail",
          "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
          new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// Id is the only property with Naming access. Its value fills the {id} slot of the
        /// "vzProvDefTask-{id}" name pattern in Meta, and MakeRn uses it the same way.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id",
          "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,
          new string[] { @"ClassIdFromSharedPool", @"defaultValue", @"none"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode",
          "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
          new string[] { @"ERR-FILTER-illegal-format", @"ERR-FSM-no-such-state", @"ERR-HTTP-set-error", @"ERR-HTTPS-set-error", @"ERR-MO-CONFIG-child-object-cant-be-configured", @"ERR-MO-META-no-such-object-class", @"ERR-MO-PROPERTY-no-such-property", @"ERR-MO-PROPERTY-value-out-of-range", @"ERR-MO-access-denied", @"ERR-MO-deletion-rule-violation", @"ERR-MO-duplicate-object", @"ERR-MO-illegal-containment", @"ERR-MO-illegal-creation", @"ERR-MO-illegal-iterator-state", @"ERR-MO-illegal-object-lifecycle-transition", @"ERR-MO-naming-rule-violation", @"ERR-MO-object-not-found", @"ERR-MO-resource-allocation", @"ERR-aaa-config-modify-error", @"ERR-acct-realm-set-error", @"ERR-add-ctrlr", @"ERR-admin-passwd-set", @"ERR-api", @"ERR-auth-issue", @"ERR-auth-realm-set-error", @"ERR-authentication", @"ERR-authorization-required", @"ERR-connect", @"ERR-create-domain", @"ERR-create-keyring", @"ERR-create-role", @"ERR-create-user", @"ERR-delete-domain", @"ERR-delete-role", @"ERR-delete-user", @"ERR-domain-set-error", @"ERR-http-initializing", @"ERR-incompat-ctrlr-version", @"ERR-internal-error", @"ERR-invalid-args", @"ERR-ldap-delete-error", @"ERR-ldap-get-error", @"ERR-ldap-group-modify-error", @"ERR-ldap-group-set-error", @"ERR-ldap-set-error", @"ERR-missing-method", @"ERR-modify-ctrlr-access", @"ERR-modify-ctrlr-dvs-version", @"ERR-modify-ctrlr-rootcont", @"ERR-modify-ctrlr-scope", @"ERR-modify-ctrlr-trig-inventory", @"ERR-modify-domain", @"ERR-modify-domain-enfpref", @"ERR-modify-role", @"ERR-modify-user", @"ERR-modify-user-domain", @"ERR-modify-user-role", @"ERR-no-buf", @"ERR-passwd-set-failure", @"ERR-provider-group-modify-error", @"ERR-provider-group-set-error", @"ERR-radius-global-set-error", @"ERR-radius-group-set-error", @"ERR-radius-set-error", @"ERR-request-timeout", @"ERR-role-set-error", @"ERR-secondary-node", @"ERR-service-not-ready", @"ERR-set-password-strength-check", @"ERR-store-pre-login-banner-msg", @"ERR-tacacs-enable-error", @"ERR-tacacs-global-set-error", @"ERR-tacacs-group-set-error", @"ERR-tacacs-set-error", @"ERR-user-account-expired", @"ERR-user-set-error", @"ERR-xml-parse-error", @"communication-error", @"none"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr",
          "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
          new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern is a comma-separated list: up to 32 values each followed by a comma, then at
        /// most one final value. "timeout,failure" matches as one comma-terminated item plus a
        /// final item.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt",
          "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",
          new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",
          "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
          new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
          "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
          new string[] { @"defaultValue", @"never" }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn",
          "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
          new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt",
          "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
          new string[] { @"cancelled", @"completed", @"crashsuspect", @"defaultValue", @"failed", @"indeterminate", @"processing", @"scheduled", @"suspended"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority",
          "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
          new string[] { @"defaultValue", @"false", @"no", @"true", @"yes"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
          "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
          new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId",
          "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
          new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs",
          "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
          new string[] { @"defaultValue", @"never" }, new string[] { "0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
          "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
          new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try",
          "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
          new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts",
          "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
          new string[] { @"defaultValue", @"never" }, new string[] { "0-4294967295"});

        /// <summary>
        /// The class metadata is OutputOnly, names instances by the "vzProvDefTask-{id}" pattern
        /// and lists all 20 property metas. childAction is not among them, although WriteXml and
        /// LoadFromXml handle it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzProvDefTask", "vzProvDefTask", "vzProvDefTask-{id}",
          _VersionMeta.Version102j,
          AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" },
          new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });

        #endregion

        #region Prop definition
        /// <summary>
        /// MarkDirty copies this mask into dirtyMask0, which sets all four low bits at once.
        /// </summary>
        const UInt32 FLD_MASK0 = 0X0000F;

        /// <summary>
        /// The value comes only from the "childAction" attribute in LoadFromXml, and its getter is
        /// not public.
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
        /// The verbatim identifier is needed because "try" is a C# keyword. As a byte, the field
        /// can hold values 0-255.
        /// </summary>
        private byte @try;
        private string ts;

        private static Dictionary<string, int> propertyIndex;
        #endregion
        /// <summary>
        /// All fields stay null or zero and no parent is linked until LoadFromXml or other code
        /// fills them.
        /// </summary>
        public VzProvDefTask() {
        }

        /// <summary>
        /// The link is made in both directions: this object records pMo as its parent, and then pMo
        /// adds this object to its own contents.
        /// </summary>
        public VzProvDefTask(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #region New property access
        /// <summary>
        /// The mask is assigned rather than combined, so every tracked bit is set whatever was set
        /// before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        
        /// <summary>
        /// Like every getter below, this has no setter, so the value changes only through
        /// LoadFromXml.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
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
        /// <summary>
        /// The value is parsed with XmlConvert.ToUInt32 when loaded. A value that fails to parse
        /// leaves this at its previous value and goes into xtraProperty instead.
        /// </summary>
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
        /// <summary>
        /// Parsed as an unsigned 32-bit number, with the same fallback to xtraProperty as Fail when
        /// conversion throws.
        /// </summary>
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
        /// An attribute value above 255, such as "300", makes XmlConvert.ToByte throw. The raw text
        /// then goes to xtraProperty and this keeps its previous value.
        /// </summary>
        public byte Try
        {
            get
            {
                return this.@try;
            }
        }
        public string Ts
        {
            get
            {
                return this.ts;
            }
        }
        #endregion
        /// <summary>
        /// Unlike the parent constructor, this only appends to the child list and sets no parent
        /// link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        #region WriteXml and Load method
        /// <summary>
        /// Uses the same element name as the class metadata, so output written here can be read
        /// back by LoadFromXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vzProvDefTask", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an object whose IsDirty check fails writes nothing, not even
            // its children. Every attribute below is gated on All, so a Dirty write of a dirty
            // object emits only the element and its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // XmlWriter writes a null value as an empty attribute, so fields that were never
            // loaded still appear with empty content.
            if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if(option == WriteXmlOption.All) w.WriteAttributeString("data", data);
            if(option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
            if(option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("endTs", endTs);
            // XmlConvert formats numbers culture-independently, matching the XmlConvert parsing in
            // LoadFromXml.
            if(option == WriteXmlOption.All) w.WriteAttributeString("fail", XmlConvert.ToString(fail));
            if(option == WriteXmlOption.All) w.WriteAttributeString("id", id);
            if(option == WriteXmlOption.All) w.WriteAttributeString("invErrCode", invErrCode);
            if(option == WriteXmlOption.All) w.WriteAttributeString("invErrDescr", invErrDescr);
            if(option == WriteXmlOption.All) w.WriteAttributeString("invRslt", invRslt);
            if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if(option == WriteXmlOption.All) w.WriteAttributeString("oDn", oDn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("operSt", operSt);
            if(option == WriteXmlOption.All) w.WriteAttributeString("originMinority", originMinority);
            // When rn is empty, the regex removes everything up to the last "/" that sits outside
            // square brackets. The balancing group d counts open brackets, and the conditional
            // requires the count to be zero. For dn "uni/tn-a/x-[p/q]", the "/" inside the
            // brackets is skipped and rn becomes "x-[p/q]".
            if(option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("runId", XmlConvert.ToString(runId));
            if(option == WriteXmlOption.All) w.WriteAttributeString("startTs", startTs);
            if(option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if(option == WriteXmlOption.All) w.WriteAttributeString("try", XmlConvert.ToString(@try));
            if(option == WriteXmlOption.All) w.WriteAttributeString("ts", ts);
            // Children are written after all attributes and before the end element, and they
            // receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null) {
            // This must be read before moving to the attributes, because once the reader sits on
            // an attribute node IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            // The handle is stored before parsing, and the same handle is passed to every child
            // object loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Each attribute is handled inside its own try block, so one failed conversion
                // does not stop the remaining attributes from loading.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
						case "data":
                            this.data = r.Value;
                            break;
						case "descr":
                            this.descr = r.Value;
                            break;
						// dn and rn are inherited fields and are assigned without "this.", unlike
						// the class's own fields.
						case "dn":
                            dn = r.Value;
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
                            // For an empty rn, the value is derived from dn with the same
                            // bracket-aware regex as WriteXml. This works only if the dn attribute
                            // came earlier in the element, since attributes are processed in
                            // document order. Otherwise rn stays empty.
                            rn =String.IsNullOrEmpty(r.Value) ? !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value: r.Value;
                            break;
						case "runId":
                            this.runId = XmlConvert.ToUInt32(r.Value);
                            break;
						case "startTs":
                            this.startTs = r.Value;
                            break;
						case "status":
                            status = r.Value;
                            break;
						case "try":
                            this.@try = XmlConvert.ToByte(r.Value);
                            break;
						case "ts":
                            this.ts = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under Utils.FirstCharUpper of their
                            // name. If that key already exists, Add throws, and the catch below
                            // overwrites the entry instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch {
                    // Reached for failed numeric conversions and for duplicate extra keys. The raw
                    // string is stored, replacing any earlier entry under the same key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content, so reading further would consume the siblings that
            // follow this element.
            if (empty) return;
            // Each child element is loaded by its own LoadFromXml, which for this class reads up
            // to that child's end element. The first EndElement seen at this level is therefore
            // this element's own end.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The child object is chosen by element name and added to the list before it is
                // loaded, so it stays in the list even if its load stops early.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
        #region Naming and parent presentation
        /// <summary>
        /// For id "5", the result is "vzProvDefTask-5". A null id gives "vzProvDefTask-", because
        /// string.Format writes null arguments as empty text.
        /// </summary>
        public override string MakeRn() {
            return string.Format(@"vzProvDefTask-{0}", this.id);
        }
        /// <summary>
        /// With no format arguments, this always returns the literal text "None", whatever the
        /// object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format(@"None");
        }
        #endregion
    }
}
