/*
 * Holds one read-only managed object whose fields mirror the attributes of a `sysdebugCoreFsm` XML
 * element: stages, timestamps, error codes, counters and progress. Static meta objects describe
 * each property, and `Meta` groups them for the class. `LoadFromXml` fills the fields from the
 * element's attributes. Names it doesn't know go to `xtraProperty`, and nested elements become
 * child objects through `ClassFactory`. `WriteXml` writes the same attributes back and then
 * recurses into the children. The relative name comes from `id` in `MakeRn`; `dn`, `rn`, `status`,
 * `child` and the dirty mask are inherited state that both directions share.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci
{
    public class SysdebugCoreFsm : ManagedObject
    {
        /// <summary>
        /// Bits 0 through 3 set, so the value is 15; `MarkDirty` copies it into the inherited dirty
        /// mask.
        /// </summary>
        private const uint FLD_MASK0 = (0U | (1U << 0) | (1U << 1) | (1U << 2) | (1U << 3));
        /// <summary>
        /// Each field holds the raw attribute text of the same name, except `fail`, `runId` and
        /// `seqId`, which are parsed as `uint`, and `_try`, which is parsed as a byte. On a new
        /// object the strings are null and the numbers zero until `LoadFromXml` sets them; no
        /// setter exists in this class.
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
        /// Named with a leading underscore because `try` is a C# keyword; the XML attribute and the
        /// `Try` property still use `try`.
        /// </summary>
        private byte _try;
        private string ts;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Links the object in both directions: the parent reference is set first, then the parent
        /// registers this object as a child.
        /// </summary>
        public SysdebugCoreFsm(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers); such an object is filled
        /// only by `LoadFromXml`.
        /// </summary>
        public SysdebugCoreFsm()
        {
        }

        /// <summary>
        /// Holds the same single privilege name that `Meta` lists for the class.
        /// </summary>
        static public string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// The allowed stage names here are identical to those in `PrevStageMeta`, so both stage
        /// fields share one vocabulary.
        /// </summary>
        public static readonly AciPropertyMeta CurrStageMeta = new AciPropertyMeta("CurrStage", "currStage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "DownloadBegin", "DownloadCopyPrimary", "DownloadCopySub", "DownloadDeletePrimary", "DownloadDeleteSub", "DownloadFail", "DownloadSuccess", "defaultValue", "none" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts a four-digit year, a month from 01 to 12, a day from 00 to 31, and a
        /// time with hours from 00 to 23. An optional three-digit fraction and an optional offset
        /// may follow, and the offset may only start with a plus sign. The named values
        /// `defaultValue` and `never` are listed alongside it.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern matches either an empty string or exactly one `defaultValue`.
        /// </summary>
        public static readonly AciPropertyMeta FlagsMeta = new AciPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// This is the only property with `AccessType.Naming`, and `MakeRn` builds the relative
        /// name from it. Its listed values are `Download`, `defaultValue` and `none`.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "Download", "defaultValue", "none" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows up to 32 comma-terminated result tokens followed by an optional final
        /// token without a comma. For example, `timeout,failure` matches as one comma group
        /// (`timeout,`) plus the final `failure`.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta PrevStageMeta = new AciPropertyMeta("PrevStage", "prevStage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "DownloadBegin", "DownloadCopyPrimary", "DownloadCopySub", "DownloadDeletePrimary", "DownloadDeleteSub", "DownloadFail", "DownloadSuccess", "defaultValue", "none" }, new string[] { "0-4294967295" });

        /// <summary>
        /// This is the only entry whose last array holds `0-100` rather than the full unsigned
        /// 32-bit range `0-4294967295`.
        /// </summary>
        public static readonly AciPropertyMeta ProgrMeta = new AciPropertyMeta("Progr", "progr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-100" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta SeqIdMeta = new AciPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StageDescrMeta = new AciPropertyMeta("StageDescr", "stageDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// This is the only property marked `ReadWrite`. The pattern allows at most three of
        /// `created`, `modified` and `deleted` joined by commas, such as `created,modified`.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Declared as `byte`, and `LoadFromXml` parses it with `XmlConvert.ToByte`, so a stored
        /// value can only be 0 to 255.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern `sysdebugCoreFsm-{id}` matches the format built in `MakeRn`. The property
        /// list holds 26 entries in alphabetical order, including `Dn`, `Rn` and `Status` from the
        /// base object. `ChildAction` has no entry even though it is read and written as XML. The
        /// trailing braces are an empty object initializer.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SysdebugCoreFsm", "sysdebugCoreFsm", "sysdebugCoreFsm-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CurrStageMeta, DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, FlagsMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, PrevStageMeta, ProgrMeta, RnMeta, RunIdMeta, SeqIdMeta, StageDescrMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta }) { };

        /// <summary>
        /// The explicit cast throws at run time if `mo` is not an `AciBase`; nothing else is
        /// checked before the object is appended.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Sets the four low bits no matter which fields changed, so after this call `IsDirty` can
        /// report the object as changed and `WriteXml` in `Dirty` mode will emit it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// This is the only accessor that is not public; it exposes the `childAction` attribute
        /// text as read.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string CurrStage
        {
            get
            {
                return this.currStage;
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

        /// <summary>
        /// The value is parsed with `XmlConvert.ToUInt32` on load and written back with
        /// `XmlConvert.ToString`, so its text form does not depend on the current culture.
        /// </summary>
        public uint Fail
        {
            get
            {
                return this.fail;
            }
        }

        public string Flags
        {
            get
            {
                return this.flags;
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

        public string PrevStage
        {
            get
            {
                return this.prevStage;
            }
        }

        public string Progr
        {
            get
            {
                return this.progr;
            }
        }

        public uint RunId
        {
            get
            {
                return this.runId;
            }
        }

        public uint SeqId
        {
            get
            {
                return this.seqId;
            }
        }

        public string StageDescr
        {
            get
            {
                return this.stageDescr;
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
        /// Exposes the value of the XML attribute `try` through a name that avoids the keyword.
        /// </summary>
        public byte Try
        {
            get
            {
                return this._try;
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
        /// Uses the element name `sysdebugCoreFsm`, the same lower-case class name given in `Meta`.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "sysdebugCoreFsm", option);
        }

        /// <summary>
        /// In `Dirty` mode a clean object writes nothing, not even its children. Otherwise the
        /// element is always opened, but each attribute is written only under `All`. Any other
        /// option therefore produces an element with no attributes that still contains its
        /// children, written with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("currStage", this.currStage);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("data", this.data);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("endTs", this.endTs);
            // `XmlConvert` gives culture-invariant digits, which `LoadFromXml` can parse back with
            // `XmlConvert.ToUInt32`.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fail", XmlConvert.ToString((uint)this.fail));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("flags", this.flags);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("id", this.id);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invErrCode", this.invErrCode);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invErrDescr", this.invErrDescr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("invRslt", this.invRslt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("oDn", this.oDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operSt", this.operSt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("originMinority", this.originMinority);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("prevStage", this.prevStage);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("progr", this.progr);
            // If `rn` is empty but `dn` is known, the relative name is derived by deleting the
            // longest leading part of `dn` that ends in a slash outside square brackets. The
            // balancing group `d` counts open brackets, and the conditional rejects a slash while
            // one is open. So `top/node-[a/b]` loses only `top/` and yields `node-[a/b]`.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runId", XmlConvert.ToString((uint)this.runId));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("seqId", XmlConvert.ToString((uint)this.seqId));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("stageDescr", this.stageDescr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("startTs", this.startTs);
            // `status` is written only under `All`, although `StatusMeta` is the only read-write
            // property.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("try", XmlConvert.ToString((byte)this._try));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ts", this.ts);
            // Children must be written before the end tag, so this call stays between the start
            // and end of this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It reads all attributes first and
        /// then any child elements, leaving the reader on this element's end tag, or on the start
        /// tag if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node, `IsEmptyElement` no longer describes the element.
            bool skip = r.IsEmptyElement;
            // The handle is set before any field is read and is passed unchanged to every child
            // loaded below.
            SetHandle(Acihandle);
            // Attribute names are matched exactly and case-sensitively; a name not listed here
            // falls to the default branch.
            while (r.MoveToNextAttribute())
            {
                try
                {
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
                            {
                                this.fail = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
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
                        case "rn":
                            // The fallback uses the `dn` already loaded, so it depends on
                            // attribute order. If an empty `rn` comes before `dn`, `dn` has not
                            // been set yet, and `rn` keeps the empty value or is derived from an
                            // older `dn`.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "runId":
                            {
                                this.runId = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "seqId":
                            {
                                this.seqId = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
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
                            {
                                this._try = XmlConvert.ToByte(r.Value);
                                break;
                            }
                        case "ts":
                            this.ts = r.Value;
                            break;
                        default:
                            // Unknown names are kept with their first letter upper-cased, for
                            // example `newProp` under the key `NewProp`. Any exception from `Add`
                            // also lands in the catch below, which assigns through the indexer
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A value that fails to convert (fail, runId, seqId, try) is stored raw and
                    // the field keeps its earlier value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading further would consume the
            // nodes that follow it in the parent.
            if (skip)
                return;
            // The first end tag seen ends the loop. This depends on each child's `LoadFromXml`
            // consuming everything up to its own end tag, as this method does; otherwise a child's
            // end tag would stop this loop early.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes between children are
                // passed over.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name alone selects the class to create. The child is added to the
                // list before it is loaded, so it appears in `child` even if loading it throws.
                AciBase moChild = ClassFactory.CreateObject(r.Name);
                this.child.Add(moChild);
                moChild.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from `id`, for example `Download` gives
        /// `sysdebugCoreFsm-Download`. If `id` is null, `Convert.ToString` returns null and the
        /// format leaves the slot empty, giving `sysdebugCoreFsm-`.
        /// </summary>
        public override string MakeRn()
        {
            string nameValue = "";
            nameValue = Convert.ToString(id);
            return string.Format("sysdebugCoreFsm-{0}", nameValue);
        }

        /// <summary>
        /// Always returns the literal `None`; `string.Format` with no arguments returns its format
        /// string unchanged.
        /// </summary>
        public string MakePDn()
        {
            string pDn = "";
            pDn = string.Format("None");
            return pDn;
        }
    }
}
