/*
 * Represents a read-only compHvTask record as a node in a parent/child object tree and converts it
 * to and from XML. LoadFromXml fills the private fields from the element's attributes and stores
 * unknown or unparsable ones in xtraProperty. It then creates a child object through ClassFactory
 * for each nested element and recurses into it. WriteXml does the reverse, writing attributes only
 * under WriteXmlOption.All and then passing the children to childWriteXml. The static metadata at
 * the end describes each property and the naming pattern that MakeRn follows.
 */
using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace Calranex.Aci
{
    /// <summary>
    /// Fields such as dn, rn, status, child, xtraProperty and dirtyMask0 are used here but declared
    /// in the base classes; only the fields below belong to this type.
    /// </summary>
    public class CompHvTask : ManagedObject 
    {
        public CompHvTask(): base() {}

        /// <summary>
        /// Links both directions: the parent is recorded on this object, then this object is added
        /// to the parent's children, so the parent must not be null.
        /// </summary>
        public CompHvTask(ManagedObject pMo) : base() 
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets the whole first dirty mask to FLD_MASK0 rather than setting single bits, so every
        /// field tracked by that mask counts as changed afterwards.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The mask value that MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;
        /// <summary>
        /// Unlike the public getters, this one is protected internal. childAction is also the only
        /// written attribute with no AciPropertyMeta entry in Meta below.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        private string childAction;
        /// <summary>
        /// Every getter here returns the value last read by LoadFromXml, or the type default (null
        /// or zero) if the attribute was absent. The class has no setters, so in this code these
        /// fields change only while loading.
        /// </summary>
        public string Data {
            get {
                return this.data;
            }
        }

        private string data;
        public string Descr {
            get {
                return this.descr;
            }
        }

        private string descr;
        public string EndTs {
            get {
                return this.endTs;
            }
        }

        private string endTs;
        /// <summary>
        /// Parsed from XML with XmlConvert.ToUInt32, so only whole numbers from 0 to 4294967295 are
        /// stored here; other text goes to xtraProperty instead.
        /// </summary>
        public UInt32 Fail {
            get {
                return this.fail;
            }
        }

        private UInt32 fail;
        public string Id {
            get {
                return this.id;
            }
        }

        private string id;
        public string InvErrCode {
            get {
                return this.invErrCode;
            }
        }

        private string invErrCode;
        public string InvErrDescr {
            get {
                return this.invErrDescr;
            }
        }

        private string invErrDescr;
        public string InvRslt {
            get {
                return this.invRslt;
            }
        }

        private string invRslt;
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        private string lcOwn;
        public string ModTs {
            get {
                return this.modTs;
            }
        }

        private string modTs;
        public string ODn {
            get {
                return this.oDn;
            }
        }

        private string oDn;
        public string OperSt {
            get {
                return this.operSt;
            }
        }

        private string operSt;
        public string OriginMinority {
            get {
                return this.originMinority;
            }
        }

        private string originMinority;
        public UInt32 RunId {
            get {
                return this.runId;
            }
        }

        private UInt32 runId;
        public string StartTs {
            get {
                return this.startTs;
            }
        }

        private string startTs;
        public byte Try {
            get {
                return this.@try;
            }
        }

        private byte @try;
        public string Ts {
            get {
                return this.ts;
            }
        }

        private string ts;
        /// <summary>
        /// Casts to AciBase, so passing a ManagedObject that is not an AciBase throws
        /// InvalidCastException and adds nothing. No parent link is set here, unlike the parent
        /// constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
                this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "compHvTask" as the element name, the same prefix that MakeRn and the Meta
            // naming pattern use.
            this.WriteXml(w, "compHvTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even its children. A
            // dirty object still writes no attributes, because each attribute below requires All,
            // but its element and children are written.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Attributes are written in alphabetical order. Null string fields are passed straight
            // to WriteAttributeString, so absent values come out as empty attributes rather than
            // being left out.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction",this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("data",this.data);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr",this.descr);
            // dn is inherited, not declared in this class, but is written along with this class's
            // own fields.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn",this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("endTs",this.endTs);
            // XmlConvert formats numbers with invariant culture, which matches the XmlConvert
            // parsing in LoadFromXml, so a written value reads back unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("fail",System.Xml.XmlConvert.ToString(this.fail));
            if (option == WriteXmlOption.All) w.WriteAttributeString("id",this.id);
            if (option == WriteXmlOption.All) w.WriteAttributeString("invErrCode",this.invErrCode);
            if (option == WriteXmlOption.All) w.WriteAttributeString("invErrDescr",this.invErrDescr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("invRslt",this.invRslt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn",this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs",this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("oDn",this.oDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("operSt",this.operSt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("originMinority",this.originMinority);
            // When rn is empty but dn is set, rn is derived from dn. The regex tracks
            // square-bracket depth with a balancing group and, being greedy, removes everything up
            // to the last slash found outside brackets. For example, "a/b-[x/y]/compHvTask-5"
            // becomes "compHvTask-5", and the slash inside [x/y] is not used as a split point.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("runId",System.Xml.XmlConvert.ToString(this.runId));
            if (option == WriteXmlOption.All) w.WriteAttributeString("startTs",this.startTs);
            // status is inherited, and its metadata below is the only ReadWrite entry.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status",this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("try",System.Xml.XmlConvert.ToString(this.@try));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ts",this.ts);
            // Children are written inside this element after all attributes and before the closing
            // tag, so they nest in the output.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute. Once the reader sits on an attribute node,
            // IsEmptyElement no longer describes the element, and a self-closing tag would then be
            // mistaken for one with content.
            bool empty = r.IsEmptyElement;
            // The same handle is stored here and passed to every child loaded below, so the whole
            // subtree shares it.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute is handled in its own try, so one bad value does not stop the
                // remaining attributes from loading.
                try {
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
                            // XmlConvert.ToUInt32 throws on non-numeric or out-of-range text. The
                            // catch below then keeps the raw text, and fail stays at its earlier
                            // value.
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
                            // Deriving rn from dn works only if the dn attribute came earlier in
                            // the element, because attributes are read in document order. If rn
                            // comes first, this.dn is still unset and an empty rn stays empty.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value);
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
                            // Values above 255, such as "300", make ToByte throw. The text then
                            // goes to xtraProperty and @try stays unchanged.
                            this.@try = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            this.ts = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // capitalized, so "fooBar" is stored as "FooBar".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Uses the indexer rather than Add, so a key that is already present is
                    // overwritten instead of throwing again. This covers both failed conversions
                    // and a throwing Add in the default case.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                };
            }
            // A self-closing element has no content, so returning here keeps the loop below from
            // reading past this element into its siblings.
            if (empty)
            {
                return;
            }

            // Reads the content until this element's closing tag. Text and other non-element nodes
            // are skipped, and each child element becomes a new object.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name selects the class. The child is added to the list before it
                // loads and is handed the same reader. The loop depends on the child's load
                // reading through its own end tag, as this method does, so the next Read continues
                // after that child.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn() {
            // Builds the relative name from id alone, for example id "7" gives "compHvTask-7". A
            // null id gives "compHvTask-" with nothing after the dash.
            return string.Format("compHvTask-{0}", this.id);
        }
        public string MakePDn() {
            // Always returns the literal text "None", whatever the object's state.
            return  string.Format("None");
        }
        /// <summary>
        /// Lists the same single privilege, "admin", as the Meta entry below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{ "admin",};

        /// <summary>
        /// Data, Dn, ODn and Rn are the only metas that pass the numeric pair 0 and 512 or 0 and
        /// 256 in the places where the other metas pass null.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{},new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{},new string[]{"0-4294967295"});


        /// <summary>
        /// The timestamp pattern is shared by EndTs, ModTs, StartTs and Ts: four-digit year, month
        /// 01–12, day 00–31, a T, hours 00–23, minutes and seconds, an optional three-digit
        /// fraction, and an optional offset that must start with "+". The listed values
        /// "defaultValue" and "never" appear next to it.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"},new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});


        /// <summary>
        /// Id is the only property with AccessType.Naming, which matches its use in MakeRn and the
        /// "{id}" placeholder in Meta.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"GetHpNicAdj","defaultValue","none"},new string[]{"0-4294967295"});


        /// <summary>
        /// Lists the error codes invErrCode can hold, ending with "communication-error" and "none".
        /// LoadFromXml does not check loaded values against this list.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none"},new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});


        /// <summary>
        /// Accepts up to 32 result words, each followed by a comma, then at most one final word
        /// without a comma, so up to 33 values in total. It also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{},new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"},new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{},new string[]{"0-4294967295"});


        /// <summary>
        /// Lists the task states operSt can hold. Like the other metadata, it is declared here but
        /// not enforced by LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended"},new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"},new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{},new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"},new string[]{"0-4294967295"});


        /// <summary>
        /// Allows up to two comma-terminated entries of created, modified or deleted, plus an
        /// optional final entry, so at most three in total.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{},new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"},new string[]{"0-4294967295"});

        #region ## MO META ##
        /// <summary>
        /// Ties the class and XML names to the naming pattern "compHvTask-{id}" and marks the
        /// object OutputOnly. It collects the 20 property metas in the same alphabetical order that
        /// WriteXml uses, with childAction left out.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompHvTask", "compHvTask", "compHvTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[]{},new string[]{"admin"},
        new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta, 
       });
        #endregion ## MO META ##
    }
}
