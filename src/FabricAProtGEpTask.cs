/*
 * Represents one task record as a managed object. Static metadata describes each XML attribute and
 * the object class, private fields hold the values, and read-only getters expose them. LoadFromXml
 * fills the fields from an element's attributes and builds child objects from nested elements
 * through ClassFactory. WriteXml emits the element again, attributes first and children after.
 * When rn is empty but dn is known, both reading and writing derive rn from dn. MarkDirty sets the
 * dirty mask, and in Dirty mode WriteXml skips the object unless IsDirty reports it dirty.
 */
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// No property has a setter and every property meta except Status is ReadOnly or Naming, so
    /// instances are filled through LoadFromXml rather than by assigning properties.
    /// </summary>
    public class FabricAProtGEpTask : ManagedObject
    {
        #region constructor

        /// <summary>
        /// Creates a detached object whose strings are null and whose numbers are zero until
        /// LoadFromXml fills them.
        /// </summary>
        public FabricAProtGEpTask()
        {
        }

        public FabricAProtGEpTask(ManagedObject pMo)
        {
            // The parent is recorded first and this object is then registered with it, so both
            // links exist once construction returns; a null pMo throws when AddManagedObject is
            // called on it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Mark this instance, let the instance write it`s field.
        /// </summary>
        public override void MarkDirty()
        {
            // Overwrites dirtyMask0 with FLD_MASK0 instead of combining bits, so any earlier mask
            // value is replaced and the whole object counts as dirty.
            dirtyMask0 = FLD_MASK0;
         }

        #endregion
        /// <summary>
        /// Holds the same single privilege name that Meta receives in its own list, so changing one
        /// without the other makes them disagree.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        #region property

        /// <summary>
        /// Each meta pairs the C# property name with its XML attribute name, a value type, a
        /// version entry and an access type, followed by two optional numbers, an optional pattern
        /// and a list of named values, with null or an empty list where a property has none.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta =
            new AciPropertyMeta("Data", "data", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, 0, 512, 
                null, 
                new string[] {},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DescrMeta =
            new AciPropertyMeta("Descr", "descr", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null,
                null,
                new string[] {},new string[]{"0-4294967295"});

        /// <summary>
        /// Dn, ODn and Rn pass the same two numbers, 0 and 256, Data passes 0 and 512, and every
        /// other property passes null for both.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta =
            new AciPropertyMeta("Dn", "dn", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, 0, 256, 
                null, 
                new string[] {},new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern accepts a four-digit year, month 01 to 12, day 00 to 31, a T, an hour 00 to
        /// 23 with minutes and seconds, an optional three-digit fraction and an optional plus sign
        /// with two two-digit fields; ModTs, StartTs and Ts use the same pattern and the same named
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta =
            new AciPropertyMeta("EndTs", "endTs", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null,
                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] { "defaultValue", "never"},new string[]{"0-4294967295"});

        /// <summary>
        /// Fail and RunId are uint and Try is byte, so LoadFromXml parses these three with
        /// XmlConvert and WriteXml formats them back with XmlConvert, while every other property is
        /// copied as a string.
        /// </summary>
        public static readonly AciPropertyMeta FailMeta =
            new AciPropertyMeta("Fail", "fail", typeof(uint),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, 
                null, 
                new string[] {},new string[]{"0-4294967295"});

        /// <summary>
        /// Id is the only Naming property: its value becomes the suffix of the relative name built
        /// by MakeRn and fills the {id} slot in Meta's naming pattern.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta =
            new AciPropertyMeta("Id", "id", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.Naming, null, null, 
                null, 
                new string[] { "ManageVIP", "SpineProxyCreate", "defaultValue", "none" },new string[]{"0-4294967295"});

        /// <summary>
        /// This is a closed list of named codes rather than a pattern; LoadFromXml stores whatever
        /// string arrives without checking it against the list.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta =
            new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, 
                null, 
                new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" },new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta InvErrDescrMeta =
            new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null,
                null,
                new string[] {},new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern allows up to 32 names each followed by a comma, then one optional final
        /// name, so a value such as timeout,task-reset is a comma-separated list of at most 33
        /// result names from one set; the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta =
            new AciPropertyMeta("InvRslt", "invRslt", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null,
                @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",
                new string[] {},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta =
            new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, 
                null, 
                new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta =
            new AciPropertyMeta("ModTs", "modTs", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null,
                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] { "defaultValue", "never"},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ODnMeta =
            new AciPropertyMeta("ODn", "oDn", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, 0, 256, 
                null, 
                new string[] {},new string[]{"0-4294967295"});

        /// <summary>
        /// operSt takes one of these state names, but LoadFromXml and WriteXml copy the string
        /// unchanged without checking it against them.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta =
            new AciPropertyMeta("OperSt", "operSt", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, 
                null, 
                new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" },new string[]{"0-4294967295"});

        /// <summary>
        /// Both true/false and yes/no spellings are listed; the field keeps whichever string the
        /// XML carries.
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta =
            new AciPropertyMeta("OriginMinority", "originMinority", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, 
                null, 
                new string[] { "defaultValue", "false", "no", "true", "yes" },new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta =
            new AciPropertyMeta("Rn", "rn", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, 0, 256, 
                null, 
                new string[] {},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RunIdMeta =
            new AciPropertyMeta("RunId", "runId", typeof(uint),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, 
                null, 
                new string[] {},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StartTsMeta =
            new AciPropertyMeta("StartTs", "startTs", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null,
                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] { "defaultValue", "never"},new string[]{"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property; its pattern accepts up to three of created,
        /// modified and deleted joined by commas, for example created,modified, and it also accepts
        /// the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta =
            new AciPropertyMeta("Status", "status", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite, null, null, 
                @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
                new string[] {},new string[]{"0-4294967295"});

        /// <summary>
        /// Try is a byte, so an attribute above 255 makes XmlConvert.ToByte throw in LoadFromXml,
        /// and the raw text then lands in the extra properties instead.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta =
            new AciPropertyMeta("Try", "try", typeof(byte),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, 
                null, 
                new string[] {},new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TsMeta =
            new AciPropertyMeta("Ts", "ts", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null,
                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] { "defaultValue", "never"},new string[]{"0-4294967295"});

        #endregion

        #region inner parameter

        /// <summary>
        /// childAction is read and written as an attribute but has no property meta in Meta's list,
        /// and this getter is visible only to derived types and the same assembly.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Getters return the stored values unchanged: an attribute that never arrived reads as
        /// null for strings and zero for numbers.
        /// </summary>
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

        #endregion

        #region mo meta

        /// <summary>
        /// The element name matches the one WriteXml emits, the naming pattern matches MakeRn, and
        /// the property list holds all twenty metas above in alphabetical order; the class is
        /// marked OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta =
            new AciMoMeta("FabricAProtGEpTask", "fabricAProtGEpTask", "fabricAProtGEpTask-{id}",
                _VersionMeta.Version102j,
                AciMoMeta.AccessType.OutputOnly,
                new string[] {},
                new string[] { "admin" },
                new[]
                {
                    DataMeta,
                    DescrMeta,
                    DnMeta,
                    EndTsMeta,
                    FailMeta,
                    IdMeta,
                    InvErrCodeMeta,
                    InvErrDescrMeta,
                    InvRsltMeta,
                    LcOwnMeta,
                    ModTsMeta,
                    ODnMeta,
                    OperStMeta,
                    OriginMinorityMeta,
                    RnMeta,
                    RunIdMeta,
                    StartTsMeta,
                    StatusMeta,
                    TryMeta,
                    TsMeta
                });

        #endregion

        #region Hashtable

        /// <summary>
        /// The value MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

        #endregion

        #region ManagedObject implements

       /// <summary>
       /// Each field maps to the XML attribute of the same name and is assigned only in
       /// LoadFromXml; dn, rn and status use fields that are not declared in this class.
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
       private byte @try;
       private string ts;

        /// <summary>
        /// Appends to the child list without setting mo's parent, unlike the parent-taking
        /// constructor, which links both ways.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
           child.Add(mo);
        }

        #region Serialize

        /// <summary>
        /// Serialize the mo to xml.
        /// </summary>
        /// <param name="w"></param>
        /// <param name="option">The option we choose.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the class's own element name, the same name Meta declares, so the
            // output is an element LoadFromXml can read back.
            WriteXml(w, "fabricAProtGEpTask", option);
        }

        /// <summary>
        /// Serialize the mo to xml.
        /// </summary>
        /// <param name="w"></param>
        /// <param name="localName">The localName we choose.</param>
        /// <param name="option">The option we choose.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that is not dirty writes nothing at all, not even its tags
            // or its children; in All mode it is always written.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Every attribute is written only when option is
            // WriteXmlOption.All. For any other option, such as Dirty, only the start
            // and end tags and any children are written, with no attributes.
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
                // XmlConvert formats numbers the same way under any culture, matching the
                // XmlConvert parsing in LoadFromXml.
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
                // When rn is empty and dn is set, Replace deletes the longest prefix that ends in
                // a slash and has balanced square brackets. For a dn of a/b-[c/d], the slash
                // inside the brackets is passed over, a/ is removed and b-[c/d] is written. A dn
                // with no slash does not match, so abc is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)
                    ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                    : rn);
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
                w.WriteAttributeString("try", XmlConvert.ToString(@try));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ts", ts);
            }

            // Children come after every attribute because XmlWriter throws if an attribute is
            // written once element content has started.
            childWriteXml(w,option);

            w.WriteEndElement();
        }

        #endregion

        #region Deserialize

        /// <summary>
        /// Deseriablize the data from xml.
        /// </summary>
        /// <param name="r">The XmlReader of the mo data.</param>
        /// <param name="Acihandle">The handle of the mo.</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is saved before moving to the attributes, because it reports false
            // once the reader sits on an attribute; the saved value decides whether child elements
            // are read.
            bool isEmptyElement = r.IsEmptyElement;

            SetHandle(Acihandle);

            // Each attribute is handled inside its own try, so one bad value does not stop the
            // rest from loading.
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
                            // XmlConvert.ToUInt32 throws on text that is not a number or that
                            // exceeds 4294967295; the catch below then keeps the raw text as an
                            // extra property, and fail keeps its earlier value.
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
                            // Derives rn from dn as WriteXml does, so a dn of
                            // x/fabricAProtGEpTask-ManageVIP gives fabricAProtGEpTask-ManageVIP.
                            // This reads dn as it stands at this moment, so when the dn attribute
                            // comes after rn, the empty rn is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)
                                ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                : r.Value;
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
                            // Unknown attribute names are kept as extra properties, with the first
                            // character upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when a conversion throws or when Add in the default case throws, for
                    // example if xtraProperty rejects a repeated key. The indexer then stores or
                    // overwrites the raw text, so try="300" leaves xtraProperty["Try"] as "300".
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (!isEmptyElement)
            {
                // The loop returns on the first EndElement it meets, so each child's LoadFromXml
                // must consume its own subtree through its end tag for that EndElement to be this
                // element's.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }

                    // Text, whitespace and comment nodes are skipped; only elements become
                    // children.
                    if (r.NodeType != XmlNodeType.Element)
                    {
                        continue;
                    }

                    // The element name selects the class to build. The object is added to child
                    // before loading, so it stays in the list even if its loading throws, and it
                    // receives the same handle as this object.
                    AciBase currentMo = ClassFactory.CreateObject(r.Name);
                    child.Add(currentMo);
                    currentMo.LoadFromXml(r, Acihandle);
                }
            }
        }

        #endregion

        #region MakeRn

        /// <summary>
        /// Make the mo`s rn.
        /// </summary>
        /// <returns></returns>
        public override string MakeRn()
        {
            // For id ManageVIP this yields fabricAProtGEpTask-ManageVIP; a null id yields
            // fabricAProtGEpTask- because string.Format writes a null argument as empty text.
            return string.Format("fabricAProtGEpTask-{0}", id);
        }

        public string MakePDn()
        {
            // Returns the fixed text None, whatever the parent or any field holds.
            return string.Format("None");
        }

        #endregion

        #endregion
    }
}
