/*
 * Models a read-only managed object that reports the state of a log-control persistence state
 * machine and converts it to and from XML. A set of static property metas records each attribute's
 * name, type, access kind, allowed named values, pattern and range. The class meta ties these to
 * the naming form sysdebugLogControlEpFsm-{id}, which MakeRn reproduces. LoadFromXml fills the
 * private fields from attributes, routes unknown or unparsable attributes into xtraProperty, and
 * recursively builds child objects through ClassFactory. WriteXml emits the same attributes
 * followed by the children, and an empty rn is rebuilt from the last bracket-aware segment of dn
 * in both directions.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// dn, rn, status, dirtyMask0, child and xtraProperty are used here but declared in
    /// ManagedObject. The fields below have no setters and are assigned only in LoadFromXml.
    /// </summary>
    public class SysdebugLogControlEpFsm : ManagedObject
    {
        /// <summary>
        /// Text fields keep the attribute value exactly as read, with no check against the meta
        /// patterns or value lists. ChildAction alone has a narrower getter (protected internal)
        /// than the others.
        /// </summary>
        private string childAction;
        private string currStage;
        private string data;
        private string descr;
        private string endTs;
        /// <summary>
        /// fail, runId and seqId are filled through XmlConvert.ToUInt32, so only values that fit 0
        /// to 4294967295 are stored. Any other text throws, leaves the old value in place, and is
        /// kept in xtraProperty instead.
        /// </summary>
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
        /// The @ only escapes the C# keyword. As a byte it holds 0 to 255, so an attribute such as
        /// try="300" overflows in XmlConvert.ToByte and ends up in xtraProperty.
        /// </summary>
        private byte @try;
        private string ts;
        /// <summary>
        /// Four low bits set, binary 1111. MarkDirty assigns this whole mask to dirtyMask0 at once.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000Fu;

        private static Dictionary<string, int> propertyIndex = null;

        public SysdebugLogControlEpFsm() { }

        /// <summary>
        /// Links both directions: the object first records pMo as its parent, then registers itself
        /// with pMo. pMo must not be null, because the AddManagedObject call dereferences it.
        /// </summary>
        public SysdebugLogControlEpFsm(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs the mask, so any dirtyMask0 bits outside FLD_MASK0 are cleared
        /// as a side effect.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        protected internal string ChildAction { get { return childAction; } }
        public string CurrStage { get { return currStage; } }
        public string Data { get { return data; } }
        public string Descr { get { return descr; } }
        public string EndTs { get { return endTs; } }
        public uint Fail { get { return fail; } }
        public string Flags { get { return flags; } }
        public string Id { get { return id; } }
        public string InvErrCode { get { return invErrCode; } }
        public string InvErrDescr { get { return invErrDescr; } }
        public string InvRslt { get { return invRslt; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string ODn { get { return oDn; } }
        public string OperSt { get { return operSt; } }
        public string OriginMinority { get { return originMinority; } }
        public string PrevStage { get { return prevStage; } }
        public string Progr { get { return progr; } }
        public uint RunId { get { return runId; } }
        public uint SeqId { get { return seqId; } }
        public string StageDescr { get { return stageDescr; } }
        public string StartTs { get { return startTs; } }
        public byte Try { get { return @try; } }
        public string Ts { get { return ts; } }

        /// <summary>
        /// Appends straight to the inherited child list. Unlike the constructor that takes a
        /// parent, it does not set the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Lists the same single privilege that is passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};

        #region ' Meta '
        /// <summary>
        /// The allowed named values for currStage are the five LogControlPersist stages plus
        /// defaultValue and none. prevStage uses the same list, so a stage transition moves between
        /// these names.
        /// </summary>
        public static readonly AciPropertyMeta CurrStageMeta = new AciPropertyMeta("CurrStage", "currStage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"LogControlPersistBegin", "LogControlPersistFail", "LogControlPersistLocal", "LogControlPersistPeer", "LogControlPersistSuccess", "defaultValue", "none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// data is the only property given the bounds 0 and 512; dn, oDn and rn use 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// The pattern text reads as four-digit year, two-digit month 01 to 12, day 00 to 31, a T,
        /// then hours 00 to 23, minutes and seconds, optional three-digit fractional seconds, and
        /// an optional +hh:mm offset. Only a plus sign is written for the offset.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta FlagsMeta = new AciPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// Id is the only property whose access kind is Naming. Its value fills the {id} slot of
        /// the class's naming form and is what MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"LogControlPersist", "defaultValue", "none"}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// The named error codes are taken as given; nothing in this class checks invErrCode
        /// against them when loading or writing.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// The pattern allows up to 32 comma-terminated result names followed by at most one more,
        /// so a list can name up to 33 results; an empty string also fits the pattern.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta PrevStageMeta = new AciPropertyMeta("PrevStage", "prevStage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"LogControlPersistBegin", "LogControlPersistFail", "LogControlPersistLocal", "LogControlPersistPeer", "LogControlPersistSuccess", "defaultValue", "none"}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// Progr is the one property whose range is 0-100 instead of the full unsigned 32-bit range
        /// 0-4294967295 used by the others.
        /// </summary>
        public static readonly AciPropertyMeta ProgrMeta = new AciPropertyMeta("Progr", "progr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-100"}); 
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta SeqIdMeta = new AciPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta StageDescrMeta = new AciPropertyMeta("StageDescr", "stageDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to two comma-terminated
        /// words from created, modified and deleted, then an optional third, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}); 

        /// <summary>
        /// Collects all 26 property metas and marks the class OutputOnly. The rn form
        /// sysdebugLogControlEpFsm-{id} here must stay in step with MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SysdebugLogControlEpFsm", "sysdebugLogControlEpFsm", "sysdebugLogControlEpFsm-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {}, new string [] {"admin"}, new AciPropertyMeta[] {CurrStageMeta,DataMeta,DescrMeta,DnMeta,EndTsMeta,FailMeta,FlagsMeta,IdMeta,InvErrCodeMeta,InvErrDescrMeta,InvRsltMeta,LcOwnMeta,ModTsMeta,ODnMeta,OperStMeta,OriginMinorityMeta,PrevStageMeta,ProgrMeta,RnMeta,RunIdMeta,SeqIdMeta,StageDescrMeta,StartTsMeta,StatusMeta,TryMeta,TsMeta}); 
        #endregion ' Meta '

        /// <summary>
        /// Uses the class's own XML element name as the tag, so callers only pass the writer and
        /// option.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "sysdebugLogControlEpFsm", option);
        }

        /// <summary>
        /// In Dirty mode a clean object writes nothing, not even its element. A dirty one writes
        /// the start tag, skips every attribute (each is guarded by All), then writes its children.
        /// Traced: MarkDirty then WriteXml(w, WriteXmlOption.Dirty) yields the element wrapping
        /// only child output. Any option other than All and Dirty writes the bare element and
        /// children regardless of dirtiness.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
			
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("childAction", childAction);
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("currStage", currStage);
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("data", data);
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("descr", descr);
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("dn", dn);
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("endTs", endTs);
            // The uint cast matches the field type and only selects the XmlConvert.ToString
            // overload, which formats in invariant culture.
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("fail", XmlConvert.ToString((uint)fail));
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("flags", flags);
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("id", id);
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("invErrCode", invErrCode);
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("invErrDescr", invErrDescr);
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("invRslt", invRslt);
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("lcOwn", lcOwn);
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("modTs", modTs);
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("oDn", oDn);
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("operSt", operSt);
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("originMinority", originMinority);
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("prevStage", prevStage);
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("progr", progr);
            // When rn is empty but dn is set, rn is rebuilt from dn. The pattern tracks
            // square-bracket depth with a balancing group and removes the longest prefix ending in
            // a slash at depth zero. For example, dn uni/tn-[a/b] yields tn-[a/b], because the
            // slash inside the brackets is not a cut point. If no such slash exists, dn is
            // returned unchanged.
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("runId", XmlConvert.ToString((uint)runId));
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("seqId", XmlConvert.ToString((uint)seqId));
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("stageDescr", stageDescr);
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("startTs", startTs);
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("status", status);
            // Cast to byte so the byte overload formats the value as 0 to 255.
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("try", XmlConvert.ToString((byte)@try));
            if ((WriteXmlOption.All == option))
            w.WriteAttributeString("ts", ts);

            // Children are written inside this element, after all attributes and before the end
            // tag, so they nest under it in the output.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Must be called with the reader positioned on this object's element. On return, the
        /// reader rests on that element's end tag, or stays on the element itself when it is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto attributes, because once the reader sits on an attribute
            // node IsEmptyElement reports false. Without this, an empty element would fall into
            // the child loop and consume its parent's nodes.
            bool empty = r.IsEmptyElement;
			// The same handle is later passed to every child's LoadFromXml, so the whole loaded
			// subtree shares it.
			SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names are matched case-sensitively; only exact names reach the
                    // typed fields.
                    switch (r.Name)
                    {
                        case "childAction": childAction = r.Value;
                            break;
                        case "currStage": currStage = r.Value;
                            break;
                        case "data": data = r.Value;
                            break;
                        case "descr": descr = r.Value;
                            break;
                        case "dn": dn = r.Value;
                            break;
                        case "endTs": endTs = r.Value;
                            break;
                        // A value such as "-1" or "abc" throws here. The catch below then stores
                        // the raw text in xtraProperty, and fail keeps its earlier value.
                        case "fail": fail = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "flags": flags = r.Value;
                            break;
                        case "id": id = r.Value;
                            break;
                        case "invErrCode": invErrCode = r.Value;
                            break;
                        case "invErrDescr": invErrDescr = r.Value;
                            break;
                        case "invRslt": invRslt = r.Value;
                            break;
                        case "lcOwn": lcOwn = r.Value;
                            break;
                        case "modTs": modTs = r.Value;
                            break;
                        case "oDn": oDn = r.Value;
                            break;
                        case "operSt": operSt = r.Value;
                            break;
                        case "originMinority": originMinority = r.Value;
                            break;
                        case "prevStage": prevStage = r.Value;
                            break;
                        case "progr": progr = r.Value;
                            break;
                        // The dn fallback uses whatever dn holds at this moment, so it depends on
                        // attribute order. If rn is empty and comes before dn, the dn from an
                        // earlier load (or null) is used instead.
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "runId": runId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "seqId": seqId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "stageDescr": stageDescr = r.Value;
                            break;
                        case "startTs": startTs = r.Value;
                            break;
                        case "status": status = r.Value;
                            break;
                        case "try": @try = XmlConvert.ToByte(r.Value);
                            break;
                        case "ts": ts = r.Value;
                            break;
                        // Unrecognised attributes are kept under their name with the first
                        // character upper-cased, so "fooBar" becomes key "FooBar", the same style
                        // as the property names.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // That exception is not caught here.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag to read, so the loop below would
            // otherwise run into the parent's following nodes.
            if (empty) return;

            // Text, whitespace and comment nodes are skipped. The first end tag seen here belongs
            // to this element, provided each child's loader consumes through its own end tag the
            // same way this method does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name selects the class to build. The new child is added to the list
                // before it is filled, so it is present even if loading it fails partway.
                AciBase ac = ClassFactory.CreateObject(r.Name);
                child.Add(ac);
                ac.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from id alone. For example, id LogControlPersist gives
        /// sysdebugLogControlEpFsm-LogControlPersist, and a null id formats as empty, giving
        /// sysdebugLogControlEpFsm-.
        /// </summary>
        public override string MakeRn()
        {
			return string.Format((string)"sysdebugLogControlEpFsm-{0}", (object)id);
        }

        /// <summary>
        /// The format string has no placeholders, so the result is always the text None, whatever
        /// the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
