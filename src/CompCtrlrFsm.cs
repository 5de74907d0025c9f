/*
 * Models one run of a staged Add or Remove process as a read-only data object. It records the
 * current and previous stage, operational state, progress, try and fail counts, inventory error
 * fields and timestamps. LoadFromXml fills the private fields from the attributes of one XML
 * element. Attributes it does not know, or cannot parse, go into the inherited xtraProperty store,
 * and nested elements become child objects built by ClassFactory. WriteXml sends the same
 * attributes back out, followed by the children. Static metadata lists each property's XML name,
 * type, access kind and allowed values or pattern.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Uses dn, rn, status, child, xtraProperty and dirtyMask0 without declaring them, so they are
    /// inherited. The public surface has getters only, so client code cannot change state except by
    /// loading XML.
    /// </summary>
    public class CompCtrlrFsm : ManagedObject
    {
        /// <summary>
        /// Has only the low four bits set. MarkDirty assigns it outright instead of OR-ing it in,
        /// so any other bits in dirtyMask0 are cleared.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;
        /// <summary>
        /// Within this class, all of these fields are assigned only in LoadFromXml. Until a load
        /// they keep their defaults: null for strings, zero for the numbers.
        /// </summary>
        private string childAction;
        private string currStage;
        private string data;
        private string descr;
        private string endTs;
        private uint fail;
        private string flags;
        private string id;
        private string invErrCode;
        private string invErrDescr;
        private string invRslt;
        private string lcOwn;
        private string modTs;
        private string oDn;
        private string operSt;
        private string originMinority;
        private string prevStage;
        private string progr;
        private uint runId;
        private uint seqId;
        private string stageDescr;
        private string startTs;
        /// <summary>
        /// Prefixed with @ because try is a C# keyword. As a byte it holds 0 to 255, so a larger
        /// "try" attribute makes XmlConvert.ToByte throw during loading.
        /// </summary>
        private byte @try;
        private string ts;
        /// <summary>
        /// Holds the same single privilege as the privilege array passed to Meta at the end of the
        /// class.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        #region Constructors
        /// <summary>
        /// Creates an object with no parent and all fields at their defaults. It gets values only
        /// through a later LoadFromXml call.
        /// </summary>
        public CompCtrlrFsm()
        {
        }

        /// <summary>
        /// Sets the parent link first, then registers this object with the parent, so both
        /// directions of the link exist once construction returns. A null pMo fails with an
        /// exception, at the latest on the AddManagedObject call.
        /// </summary>
        public CompCtrlrFsm(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion 
        /// <summary>
        /// Sets the dirty mask to FLD_MASK0, which makes WriteXml with WriteXmlOption.Dirty stop
        /// skipping this object, provided IsDirty reads that mask.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        #region Accessors
        /// <summary>
        /// Uses protected internal instead of public, so only derived types and code in the same
        /// assembly can read it, although WriteXml always emits it under option All.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }
        public string CurrStage
        {
            get { return this.currStage; }
        }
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
        public uint Fail
        {
            get { return this.fail; }
        }
        public string Flags
        {
            get { return this.flags; }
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
        public string PrevStage
        {
            get { return this.prevStage; }
        }
        public string Progr
        {
            get { return this.progr; }
        }
        public uint RunId
        {
            get { return this.runId; }
        }
        public uint SeqId
        {
            get { return this.seqId; }
        }
        public string StageDescr
        {
            get { return this.stageDescr; }
        }
        public string StartTs
        {
            get { return this.startTs; }
        }
        public byte Try
        {
            get { return this.@try; }
        }
        public string Ts
        {
            get { return this.ts; }
        }
        #endregion 

        #region Methods
        /// <summary>
        /// Appends straight to the inherited child list, with no check for null or duplicates. It
        /// does not set the parent link, unlike the parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Passes the fixed element name compCtrlrFsm to the overload below. That overload accepts
        /// a caller-chosen name, for cases where another element name is needed.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w,"compCtrlrFsm",option);
        }

        /// <summary>
        /// Writes one element with this object's attributes, then its children, then closes it. The
        /// caller's writer must be positioned where an element may start.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With option Dirty, an object that is not dirty writes nothing at all, not even an
            // empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            // Every attribute below is guarded by option All. Any other option writes only the
            // element and its children, with no attributes. The attributes come out in
            // alphabetical order, with the inherited dn, rn and status placed in that sequence.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currStage", currStage);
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
                // XmlConvert.ToString produces culture-independent digits, so a value such as 1234
                // is written as "1234" whatever the thread culture is.
                w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString(fail));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("flags", flags);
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
                w.WriteAttributeString("prevStage", prevStage);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("progr", progr);
            }

            if (option == WriteXmlOption.All)
            {
                // Only the last slash outside square brackets counts. The balancing group d tracks
                // bracket depth, so for "a/ctrlr-[x/y]/compCtrlrFsm-Add" the slash inside the
                // brackets is skipped and the result is "compCtrlrFsm-Add". If dn has no such
                // slash, nothing is removed.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString(runId));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("seqId", System.Xml.XmlConvert.ToString(seqId));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stageDescr", stageDescr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("startTs", startTs);
            }

            if (option == WriteXmlOption.All)
            {
                // Status is inherited and is the only property marked ReadWrite in the metadata
                // below. Here it is written like any other attribute.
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

            // Children must be written after every attribute and before WriteEndElement, because
            // XmlWriter rejects attributes once element content has started.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader positioned on this object's start element. On return, the reader is
        /// on this element's end tag, or still on the attributes if the element was empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because MoveToNextAttribute moves the reader onto
            // attribute nodes, where IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // Stores the handle before any parsing so that it is in place even if reading fails
            // partway, and the same handle is passed on to every child.
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is case-sensitive on the attribute's qualified name, so an
                    // attribute such as "Fail" or a prefixed name goes to the default branch.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "currStage":
                            this.currStage = r.Value;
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
                            // XmlConvert.ToUInt32 throws on text that is not a whole number
                            // between 0 and 4294967295, such as "-1" or "abc". The catch below
                            // handles that, and the field keeps its previous value.
                            this.fail = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "flags":
                            this.flags = r.Value;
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
                        case "prevStage":
                            this.prevStage = r.Value;
                            break;
                        case "progr":
                            this.progr = r.Value;
                            break;
                        // Because the rebuild depends on dn, an element whose empty rn attribute
                        // comes before dn keeps the empty string here.
                        case "rn":
                            // An empty rn is rebuilt from the last segment of dn, but only if dn
                            // was already read, so this depends on dn coming earlier in the
                            // attribute order. The pattern strips up to the last slash, e.g.
                            // "x/y/compCtrlrFsm-Add" gives "compCtrlrFsm-Add".
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "runId":
                            this.runId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "seqId":
                            this.seqId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "stageDescr":
                            this.stageDescr = r.Value;
                            break;
                        case "startTs":
                            this.startTs = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "try":
                            // A value such as "300" is out of byte range, so ToByte throws and the
                            // raw text ends up in xtraProperty under the key "Try".
                            this.@try = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            this.ts = r.Value;
                            break;
                        default:
                            // Any unrecognised attribute is kept as text, keyed by
                            // Utils.FirstCharUpper applied to the attribute name. If this Add
                            // throws, the catch below stores the value again by indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches every exception from the switch, including parse failures of numeric
                    // attributes. For example, fail="abc" leaves fail unchanged and sets
                    // xtraProperty["Fail"] to "abc". The indexer assignment overwrites any earlier
                    // entry with the same key instead of throwing.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no children or end tag to read. Returning here leaves the
            // reader on the last attribute.
            if (isEmpty) return;
            // Reads the nodes that follow the attributes. The loop ends on this element's end tag,
            // or when the input runs out.
            while (r.Read())
            {
                // Breaks on the first end tag this loop sees. That is this element's own end tag
                // only as long as each child's LoadFromXml consumes its whole subtree, up to and
                // including its own end tag.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name chooses the concrete type. Each child element becomes a new
                // object from ClassFactory, with no check against the containment rules in Meta.
                AciBase aciChildItem = ClassFactory.CreateObject(r.Name);
                // Adds the child to the list before loading it, so a child that fails while
                // loading is still in the list, partly filled.
                child.Add(aciChildItem);
                aciChildItem.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Builds the relative name from id, matching the "compCtrlrFsm-{id}" format in Meta. For
        /// example, id "Add" gives "compCtrlrFsm-Add", and a null id gives "compCtrlrFsm-" because
        /// string.Format writes null as empty.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("compCtrlrFsm-{0}", id);
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state is; string.Format with no
        /// arguments only returns its format string.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        #endregion 

        #region Property MetaData
        /// <summary>
        /// Each property entry passes its display name, XML attribute name, CLR type, version,
        /// access kind, two bounds, a pattern, a list of allowed values and a range. CurrStage and
        /// PrevStage share the same list of stage names, Add* and Remove* steps plus defaultValue
        /// and none.
        /// </summary>
        public static readonly AciPropertyMeta CurrStageMeta = new AciPropertyMeta("CurrStage", "currStage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "AddBegin", "AddConnect", "AddFail", "AddGetInventory", "AddGetTimestamp", "AddInit", "AddOnline", "AddPostInventory", "AddSubscribeEvents", "AddSuccess", "RemoveBegin", "RemoveCleanup", "RemoveCleanup2", "RemoveDisconnect", "RemoveFail", "RemoveMitClean", "RemoveOffline", "RemoveSuccess", "RemoveUnSubscribeEvents", "defaultValue", "none" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Unlike most entries, Data passes 0 and 512 for the two bounds, where the others pass
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Dn, ODn and Rn all pass 0 and 256 as the two bounds.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// EndTs, ModTs, StartTs and Ts share this pattern: year, month, day, then T, then hours
        /// from 00 to 23, minutes and seconds. An optional three-digit fraction and an optional
        /// "+hh:mm" offset may follow. A "-" offset does not match, and "never" is allowed as a
        /// named value instead.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Matches either the empty string or exactly "defaultValue".
        /// </summary>
        public static readonly AciPropertyMeta FlagsMeta = new AciPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(defaultValue){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Id is the only Naming property. Its value becomes the suffix of the relative name built
        /// by MakeRn, and its allowed values are Add, Remove, defaultValue and none.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "Add", "Remove", "defaultValue", "none" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Allows up to 32 comma-terminated result names and then one optional final name, so at
        /// most 33 values. For example, "timeout,failure" matches, and so does an empty string.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta PrevStageMeta = new AciPropertyMeta("PrevStage", "prevStage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "AddBegin", "AddConnect", "AddFail", "AddGetInventory", "AddGetTimestamp", "AddInit", "AddOnline", "AddPostInventory", "AddSubscribeEvents", "AddSuccess", "RemoveBegin", "RemoveCleanup", "RemoveCleanup2", "RemoveDisconnect", "RemoveFail", "RemoveMitClean", "RemoveOffline", "RemoveSuccess", "RemoveUnSubscribeEvents", "defaultValue", "none" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Progr is the only property whose range is "0-100" instead of the full unsigned 32-bit
        /// range, even though it is declared as a string.
        /// </summary>
        public static readonly AciPropertyMeta ProgrMeta = new AciPropertyMeta("Progr", "progr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-100" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta SeqIdMeta = new AciPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StageDescrMeta = new AciPropertyMeta("StageDescr", "stageDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is ReadWrite and allows up to three comma-separated words from created, modified
        /// and deleted. For example, "created,modified" matches, and so does an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Describes the class as a whole: its name, its XML element name, the relative-name format
        /// that MakeRn follows, its version, OutputOnly access, CompCtrlrContext as the only listed
        /// container, and the admin privilege. The array holds 26 property entries in the same
        /// order as the declarations above, and it has no entry for childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompCtrlrFsm", "compCtrlrFsm", "compCtrlrFsm-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                                                     new string[] { "CompCtrlrContext" }, new string[] { "admin" },
                                                new AciPropertyMeta[] { CurrStageMeta, DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, FlagsMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, PrevStageMeta, ProgrMeta, RnMeta, RunIdMeta, SeqIdMeta, StageDescrMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });
        #endregion
    }
}
