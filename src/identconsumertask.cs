/*
 * Models a read-only task record that is filled from XML attributes and written back out as XML.
 * LoadFromXml copies each known attribute into a private field and converts fail, runId and try to
 * numbers. It keeps any unknown or unconvertible attribute in xtraProperty, then builds nested
 * child objects through ClassFactory and recurses into them. The getters expose those fields.
 * WriteXml emits them again as attributes, followed by the children. The static metadata lists the
 * same properties, and MakeRn builds the relative name from id using the pattern Meta declares.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    ///<summary>
    /// class IdentConsumerTask 
    ///</summary>
    public class IdentConsumerTask : ManagedObject
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public IdentConsumerTask()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pMo">reference of parent class</param>
        public IdentConsumerTask( ManagedObject pMo)
        {
          // The parent link is set before the object registers itself with the parent, so the
          // parent never holds a child that lacks its back reference.
          this.SetParentManagedObject(pMo);
          // Registration happens as a side effect of construction, so building an object with this
          // constructor adds it to pMo right away; there is no separate attach step.
          pMo.AddManagedObject(this);
        }

        /// <summary>
        /// These backing fields are assigned only in LoadFromXml, which is the only code here that
        /// writes them. Until a load runs, the string fields are null and the numeric ones are 0.
        /// </summary>
        private string childAction;
        private string data;
        private string descr;
        private string endTs;
        /// <summary>
        /// fail, runId and _try are the only numeric fields. They are parsed with XmlConvert on
        /// load and formatted with XmlConvert on write, so the XML text does not depend on the
        /// current culture.
        /// </summary>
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
        /// <summary>
        /// The leading underscore is needed because try is a C# keyword; the XML attribute and the
        /// TryMeta XML name are still plain "try".
        /// </summary>
        private byte _try;
        private string ts;
        /// <summary>
        /// The mask has its four low bits set, which MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;

        /// <summary>
        /// Mark all properties of a class as dirty.
        /// This API is used where the object is a suitable candidate for aci commit.
        /// </summary>
        public override void MarkDirty()
        {
          // This is a plain assignment, not an OR, so any bits of dirtyMask0 outside the mask are
          // cleared each time it runs.
          dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// User configurable action for executing state transition within object life cycle
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Like every getter in this class it has no setter, so a caller can change the value only
        /// by loading new XML.
        /// </summary>
        public string Data
        {
            get
            {
                return this.data;
            }
        }

        /// <summary>
        /// Information about this object
        /// </summary>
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

        public UInt32 Fail
        {
            get
            {
                return this.fail;
            }
        }

        /// <summary>
        /// Id is the naming property (IdMeta is AccessType.Naming) and is the only field that
        /// MakeRn reads; an id of "7" yields the rn "identConsumerTask-7".
        /// </summary>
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

        /// <summary>
        /// Property InvRslt
        /// </summary>
        public string InvRslt
        {
            get
            {
                return this.invRslt;
            }
        }

        /// <summary>
        /// Represents the origin of an instance(local, policy, resolveOnBehalf, replica, implicit, defaultValue)
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        /// <summary>
        /// Last update timestamp
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// The value is stored exactly as read from the oDn attribute; no distinguished-name
        /// parsing is done on it here.
        /// </summary>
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

        /// <summary>
        /// Property OriginMinority
        /// </summary>
        public string OriginMinority
        {
            get
            {
                return this.originMinority;
            }
        }

        public UInt32 RunId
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
        /// The value is a byte, so loading a try attribute above 255 fails conversion and leaves
        /// this at its earlier value; see the load loop.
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
        /// Method AddChild
        /// </summary>
        /// <param name="mo"> child class instance reference</param>
        public void AddChild( ManagedObject mo)
        {
            // The argument is typed ManagedObject but is stored as AciBase, so the cast is checked
            // at run time. Unlike the parent constructor, this sets no parent link on mo.
            this.child.Add((AciBase) mo);
        }

        /// <summary>
        /// This is the same single privilege, admin, that Meta lists as its required access.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// Property DataMeta
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta ("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string [] {}, new string [] {  "0-4294967295"});

        /// <summary>
        /// Information about this object
        /// Property DescrMeta
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta ("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {  "0-4294967295"});

        /// <summary>
        /// Represents the `Distinguished`  Name  of the managed object
        ///          The distinguished name is unique representation for each MO instance.
        ///          It is made up of the relative name appended to the parent MO name.
        ///          It is internal identifier used for MIT tree mapping or MIT API or JSON API
        /// Property DnMeta
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {}, new string [] {  "0-4294967295"});

        /// <summary>
        /// Property EndTsMeta
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta ("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" }, new string [] {  "0-4294967295"});

        /// <summary>
        /// Property FailMeta
        /// </summary>
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta ("Fail", "fail", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {  "0-4294967295"});

        /// <summary>
        /// Property IdMeta
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta ("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string [] { "Allocate", "defaultValue", "none" }, new string [] {  "0-4294967295"});

        /// <summary>
        /// Property InvErrCodeMeta
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta ("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string [] {  "0-4294967295"});

        /// <summary>
        /// Property InvErrDescrMeta
        /// </summary>
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta ("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {  "0-4294967295"});

        /// <summary>
        /// Property InvRsltMeta
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta ("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string [] {}, new string [] {  "0-4294967295"});

        /// <summary>
        /// Represents the origin of an instance(local, policy, resolveOnBehalf, replica, implicit, defaultValue)
        /// Property LcOwnMeta
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string [] {  "0-4294967295"});

        /// <summary>
        /// Last update timestamp
        /// Property ModTsMeta
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" }, new string [] {  "0-4294967295"});

        /// <summary>
        /// Property ODnMeta
        /// </summary>
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta ("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {}, new string [] {  "0-4294967295"});

        /// <summary>
        /// Property OperStMeta
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta ("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string [] {  "0-4294967295"});

        /// <summary>
        /// Property OriginMinorityMeta
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta ("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "false", "no", "true", "yes" }, new string [] {  "0-4294967295"});

        /// <summary>
        /// Name property doesn't have format information. Refer to individual child class meta model for format information
        /// Property RnMeta
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {}, new string [] {  "0-4294967295"});

        /// <summary>
        /// Property RunIdMeta
        /// </summary>
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta ("RunId", "runId", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {  "0-4294967295"});

        /// <summary>
        /// Property StartTsMeta
        /// </summary>
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta ("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" }, new string [] {  "0-4294967295"});

        /// <summary>
        /// Property StatusMeta
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {}, new string [] {  "0-4294967295"});

        /// <summary>
        /// Property TryMeta
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta ("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {  "0-4294967295"});

        /// <summary>
        /// Property TsMeta
        /// </summary>
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta ("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" }, new string [] {  "0-4294967295"});

        /// <summary>
        /// The third argument is the relative-name pattern that MakeRn follows. The empty array
        /// means no child class names are declared, unlike IdentCont, which lists IdentSubj. The
        /// property metas are given in alphabetical order of their names, not in the order WriteXml
        /// emits the attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IdentConsumerTask", "identConsumerTask", "identConsumerTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] { }, new string [] {  "admin" }, new AciPropertyMeta[]{DataMeta,DescrMeta,DnMeta,EndTsMeta,FailMeta,IdMeta,InvErrCodeMeta,InvErrDescrMeta,InvRsltMeta,LcOwnMeta,ModTsMeta,ODnMeta,OperStMeta,OriginMinorityMeta,RnMeta,RunIdMeta,StartTsMeta,StatusMeta,TryMeta,TsMeta});

        /// <summary>
		/// Write attribute which are available in the class model definition.
		/// Writes attribute in XML format with closing element
		/// <param name="w">XmlWriter object</param>
		/// <param name="option">Which attributes to write</param>
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
			 // The element name given here matches the XML name in Meta, so output from this
			 // overload can be read back and matched by that name.
			 WriteXml(w, "identConsumerTask", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even its element, so its
            // children are skipped along with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            // From here to WriteEndElement, everything is nested inside this one element.
            w.WriteStartElement(localName);

            // Every attribute is written only under WriteXmlOption.All. Under Dirty, a dirty
            // object produces an element with no attributes, holding only what childWriteXml adds.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("data", this.data);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("endTs", this.endTs);
            // XmlConvert.ToString gives invariant digits, for example 1234 becomes "1234" with no
            // group separators, which XmlConvert.ToUInt32 on load turns back into 1234.
            if (option == WriteXmlOption.All) w.WriteAttributeString("fail", XmlConvert.ToString(this.fail));
            if (option == WriteXmlOption.All) w.WriteAttributeString("id", this.id);
            if (option == WriteXmlOption.All) w.WriteAttributeString("invErrCode", this.invErrCode);
            if (option == WriteXmlOption.All) w.WriteAttributeString("invErrDescr", this.invErrDescr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("invRslt", this.invRslt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("oDn", this.oDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", this.operSt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("originMinority", this.originMinority);
            // When rn is empty and dn is set, rn is derived from dn. The regex matches from the
            // start up to the last '/' that lies outside square brackets, and that prefix is
            // removed. For "uni/x/identConsumerTask-5" the result is "identConsumerTask-5". For
            // "a/b-[c/d]" the '/' inside the brackets fails the balance check, so the result is
            // "b-[c/d]". If dn has no such '/', it is written unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
            if (option == WriteXmlOption.All) w.WriteAttributeString("startTs", this.startTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            // _try is a byte, so the written value lies between 0 and 255 and can always be read
            // back by XmlConvert.ToByte.
            if (option == WriteXmlOption.All) w.WriteAttributeString("try", XmlConvert.ToString(this._try));
            if (option == WriteXmlOption.All) w.WriteAttributeString("ts", this.ts);

            // Children must be written before WriteEndElement so that they nest inside this
            // element instead of following it as siblings.
            childWriteXml(w, option);
            // This closes the element opened above, so each call leaves the writer at the same
            // depth it started at.
            w.WriteEndElement();
		}

        /// <summary>
        /// Method allows to create class object through XmlReader input
        /// Note: Ensure XmlReader has moved to Element tag before parsing it through this method
        /// like r.MoveToContent()
        /// </summary>
        /// <param name="r">AciXmlReader object</param>
        /// <param name="Acihandle">AciHandle object of the method caller</param>
        public override void LoadFromXml( XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read now, while the reader is still on the element. Once
            // MoveToNextAttribute puts it on an attribute, the property reports false, and an
            // empty element would be misread as having content.
            bool empty = r.IsEmptyElement;
                    // The handle is set before any children are created, and the same handle is
                    // passed on to each child so the whole loaded tree shares it.
                    SetHandle(Acihandle);

            // Attributes are handled one at a time in document order. A field whose attribute is
            // missing keeps its current value, so loading into a used object does not reset it.
            while (r.MoveToNextAttribute())
            {
                // Any exception in the switch, whether from a failed numeric conversion or from a
                // throwing Add in the default case, is caught per attribute. The loop then
                // continues with the next attribute instead of aborting the load.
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
                            // A value that is not a decimal integer throws FormatException, and
                            // one outside 0 to 4294967295 throws OverflowException. For "-1", the
                            // catch keeps "-1" in xtraProperty and fail stays unchanged.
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
                            // The derivation depends on attribute order. If rn is empty and dn
                            // came earlier in the element, rn is cut from dn as in WriteXml. If dn
                            // comes later, dn is still unset here and rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                        case "runId":
                            // This follows the same rules as fail. A bad runId leaves the field
                            // unchanged and ends up in xtraProperty.
                            this.runId = XmlConvert.ToUInt32(r.Value);
                                break;
                        case "startTs":
                            this.startTs = r.Value;
                                break;
                        case "status":
                            this.status = r.Value;
                                break;
                        case "try":
                            // ToByte accepts only 0 to 255. A value of "300" overflows, and the
                            // catch stores "300" in xtraProperty while _try keeps its old value.
                            this._try = XmlConvert.ToByte(r.Value);
                                break;
                        case "ts":
                            this.ts = r.Value;
                                break;
                        default:
                            // Attributes with no matching field are not dropped. They are kept
                            // under the name as transformed by Utils.FirstCharUpper, which is the
                            // same key the catch uses.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                    }
                }
                catch
                {
                    // Assigning through the indexer adds the entry or overwrites it, so the raw
                    // text survives even when conversion failed or a repeated key made Add throw.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading on would consume
            // nodes that belong to the parent or to siblings.
            if(empty) return;

            // The reader is still on the last attribute, so the first Read moves it to this
            // element's first content node.
            while (r.Read())
            {
                // The first EndElement seen here is this element's own, because each child's
                // LoadFromXml returns only after consuming its own end tag or seeing that it is
                // self-closing.
                if (r.NodeType == XmlNodeType.EndElement) return;

                // Text, whitespace and comments between child elements are skipped; only elements
                // become objects.
                if (r.NodeType != XmlNodeType.Element) continue;

                // The child's class is chosen by its element name through ClassFactory. The child
                // is appended before it loads and gets the same handle, so nesting in the XML
                // becomes nesting in the child list.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Represents the class Locally unique name relative to parent
        /// Format: When Id is auto given by the Apic controller, identifier is set to 'Allocate'
        /// Then Rn is a string "identConsumerTask-Allocate". MONotifier modifies the object to
        /// update Id and Rn. The updated value shows up on the Dn field.
        /// </summary>
        public override string MakeRn()
        {
            // string.Format renders a null id as empty, so an object with no id yields
            // "identConsumerTask-". An id of "Allocate" yields "identConsumerTask-Allocate".
            return string.Format("identConsumerTask-{0}", this.id);
        }

        public string MakePDn()
        {
            // The format string has no placeholders, so this always returns the literal text
            // "None", whatever the object's state.
            return string.Format("None");
        }
    }
}
