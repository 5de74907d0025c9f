/*
 * Holds one read-only task record that is exchanged as XML. LoadFromXml fills the private fields
 * from an element's attributes and builds child objects through ClassFactory. WriteXml writes
 * those fields back out as attributes, followed by the children. The static metadata gives each
 * property's wire name, CLR type, access kind and allowed values or pattern, and gathers them into
 * Meta together with the naming pattern that MakeRn also fills. Within this class the private
 * fields are assigned only in LoadFromXml and read only through getters, so an object built with
 * the parameterless constructor keeps null strings and zero numbers until it is loaded.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci {
    public class VnsCtrlrEpTask : ManagedObject {

        #region Metadata
        /// <summary>
        /// Carries the same single privilege that Meta is given as its privilege list.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{ "admin"};
        /// <summary>
        /// Data passes 0 and 512 in the two positions where most properties pass null. Dn, ODn and
        /// Rn pass 0 and 256 there.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512,null, new string[]{  }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[]{  }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null, new string[]{  }, new string[]{ "0-4294967295" });
        /// <summary>
        /// The pattern expects a four-digit year, month 01–12, day 00–31, a T, hour 00–23, minutes
        /// and seconds, an optional three-digit fraction and an optional +hh:mm offset. The words
        /// defaultValue and never are listed as allowed values alongside it.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[]{  }, new string[]{ "0-4294967295" });
        /// <summary>
        /// Id is the only property with Naming access. Its value fills the {id} slot of Meta's name
        /// pattern, and MakeRn uses it the same way.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null,null, new string[]{ "NatCreate", "defaultValue", "none" }, new string[]{ "0-4294967295" });
        /// <summary>
        /// LoadFromXml stores invErrCode exactly as it was read, without checking it against this
        /// list, so a code outside the list still lands in the field.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[]{ "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[]{  }, new string[]{ "0-4294967295" });
        /// <summary>
        /// The pattern allows up to 32 comma-terminated result words followed by at most one final
        /// word, so a value such as timeout,failure fits. Because both parts are optional, an empty
        /// value fits too.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",new string[]{  }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null, new string[]{  }, new string[]{ "0-4294967295" });
        /// <summary>
        /// These are the operational states listed for the task. The field itself is a plain string
        /// filled unchanged from XML.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[]{ "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[]{ "defaultValue", "false", "no", "true", "yes" }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null, new string[]{  }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[]{  }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property here. The pattern allows up to three of created,
        /// modified and deleted joined by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{  }, new string[]{ "0-4294967295" });
        /// <summary>
        /// Try is typed as a byte, so LoadFromXml parses it with XmlConvert.ToByte. A value such as
        /// 300 throws there and ends up in xtraProperty instead of the field.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[]{  }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" });

        /// <summary>
        /// Meta marks the class OutputOnly, uses vnsCtrlrEpTask as its XML name, builds its name
        /// from id and lists 20 properties. childAction is read and written as XML but is not in
        /// this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsCtrlrEpTask", "vnsCtrlrEpTask", "vnsCtrlrEpTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{  }, new string[]{ "admin" }, new AciPropertyMeta[]{DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});
        #endregion

        #region Private Fields
        /// <summary>
        /// MarkDirty copies this value, binary 1111 (the four low bits), into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// childAction is handled only as an XML attribute. Unlike the other attributes, it has no
        /// property metadata.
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
        /// The underscore is needed because try is a C# keyword.
        /// </summary>
        private byte _try;
        private string ts;
        private static Dictionary<string, int> propertyIndex;
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every field at its default until LoadFromXml fills it.
        /// </summary>
        public VnsCtrlrEpTask() {
        }

        /// <summary>
        /// The parent link is set first, and then this object is added to the parent's own child
        /// collection, so the two sides refer to each other.
        /// </summary>
        public VnsCtrlrEpTask(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Assigns the mask rather than OR-ing into it, so any bits already held in dirtyMask0 are
        /// replaced.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
           get { return this.childAction; } 
        }

        public string Data {
            get { return this.data; }
        }

        public string Descr {
            get { return this.descr; }
        }

        public string EndTs {
            get { return this.endTs; }
        }

        public uint Fail {
            get { return this.fail; }
        }

        public string Id {
            get { return this.id; }
        }

        public string InvErrCode {
            get { return this.invErrCode; }
        }

        public string InvErrDescr {
            get { return this.invErrDescr; }
        }

        public string InvRslt {
            get { return this.invRslt; }
        }

        public string LcOwn {
            get { return this.lcOwn; }
        }

        public string ModTs {
            get { return this.modTs; }
        }

        public string ODn {
            get { return this.oDn; }
        }

        public string OperSt {
            get { return this.operSt; }
        }

        public string OriginMinority {
            get { return this.originMinority; }
        }

        public uint RunId {
            get { return this.runId; }
        }

        public string StartTs {
            get { return this.startTs; }
        }

        public byte Try {
            get { return this._try; }
        }

        public string Ts {
            get { return this.ts; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Adds the object to the child list without setting its parent link, unlike the pMo
        /// constructor. The cast throws InvalidCastException if the object is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
           this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes under the element name vnsCtrlrEpTask, the same XML name that Meta declares.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "vnsCtrlrEpTask", option);
        }

        /// <summary>
        /// With Dirty on a clean object nothing is written at all. With any option other than All,
        /// the element is written with no attributes of its own, only its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("data", this.data);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("endTs", this.endTs);
            // XmlConvert writes the number in invariant form, so 3 becomes "3" whatever the
            // current culture is.
            if (option == WriteXmlOption.All) w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString(this.fail));
            if (option == WriteXmlOption.All) w.WriteAttributeString("id", this.id);
            if (option == WriteXmlOption.All) w.WriteAttributeString("invErrCode", this.invErrCode);
            if (option == WriteXmlOption.All) w.WriteAttributeString("invErrDescr", this.invErrDescr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("invRslt", this.invRslt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("oDn", this.oDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", this.operSt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("originMinority", this.originMinority);
            // When rn is empty and dn is set, the name is taken from dn by removing everything up
            // to the last slash that lies outside square brackets. The balancing group d counts
            // open brackets and must be empty at the slash. For uni/x-[a/b]/vnsCtrlrEpTask-5 this
            // yields vnsCtrlrEpTask-5. A dn with no slash outside brackets is written unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString(this.runId));
            if (option == WriteXmlOption.All) w.WriteAttributeString("startTs", this.startTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("try", System.Xml.XmlConvert.ToString(this._try));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ts", this.ts);

            // Children go inside this element after its attributes and before the end tag, and
            // they receive the same option.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on the element itself. After it returns, the reader
        /// sits on this element's end tag, or on its last attribute if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before moving through the attributes, because IsEmptyElement
            // reports false once the reader is on an attribute node.
            bool isEmptyNode = r.IsEmptyElement;
            // The handle is set before any child is created, and the same handle is passed to each
            // child.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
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
                            // XmlConvert.ToUInt32 throws on text such as "-1" or "abc". The catch
                            // then stores the raw text under Fail in xtraProperty, and fail keeps
                            // its earlier value.
                            this.fail = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // An empty rn is rebuilt from dn only if dn has already been read. If
                            // the rn attribute comes before dn, dn is still unset at that point
                            // and rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "runId":
                            this.runId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "startTs":
                            this.startTs = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "try":
                            this._try = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            this.ts = r.Value;
                            break;

                        default:
                            // Attributes with no matching field are kept under a key from
                            // Utils.FirstCharUpper. If that key already exists, Add throws and the
                            // catch below overwrites it, so the later value wins.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // This catch also receives failed number conversions for fail, runId and try.
                    // Their raw text is stored here rather than being dropped.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading further would run into
            // the next sibling's nodes.
            if (isEmptyNode) {
                return;
            }
            // The first end tag seen is taken as this element's own end. This relies on each
            // child's LoadFromXml consuming up to its own end tag, as this method does.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The child type is chosen from the element name. The child is added to the list
                // before it loads its own attributes and subtree.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
            }
        }

        /// <summary>
        /// For example, id 7 gives vnsCtrlrEpTask-7. A null id gives vnsCtrlrEpTask-, because
        /// string.Format renders null as empty.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("vnsCtrlrEpTask-{0}", this.id);
        }

        /// <summary>
        /// Returns the literal text None, whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        #endregion
    }
}
