using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Client-side model of a task under SyntheticContextContext, as the Meta parents list
    /// declares. Every attribute is read-only here and is filled only by LoadFromXml, so an
    /// instance carries what the controller reported. The class meta marks it OutputOnly.
    /// </summary>
    public class SyntheticContextTask : ManagedObject
    {
        /// <summary>
        /// Do not use this variable. Internal library use only.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Property that represents property Data.<br />
        /// <br />
        /// Provides one kilobyte of storage for application data, used to store operation-specific<br />
        /// attributes such as user inputs<br />
        /// </summary>
        private string data;
        /// <summary>
        /// Property that represents property Descr.<br />
        /// <br />
        /// Administrator provided description of the task<br />
        /// </summary>
        private string descr;
        /// <summary>
        /// Property that represents property EndTs.<br />
        /// <br />
        /// End time stamp of the task in the user's timezone. In ISO 8601 syntax<br />
        /// </summary>
        private string endTs;
        /// <summary>
        /// Property that represents property Fail.<br />
        /// <br />
        /// Flag that denotes whether this request was intentionally set to fail<br />
        /// </summary>
        private uint fail;
        /// <summary>
        /// Property that represents property Id.<br />
        /// <br />
        /// Unique identification for the task<br />
        /// </summary>
        private string id;
        /// <summary>
        /// Property that represents property InvErrCode.<br />
        /// <br />
        /// Invocation error code<br />
        ///<br />Valid values: <br><b> ERR-FILTER-illegal-format</b> - None <br><b> ERR-FSM-no-such-state</b> - None <br><b> ERR-HTTP-set-error</b> - None <br><b> ERR-HTTPS-set-error</b> - None <br><b> ERR-MO-CONFIG-child-object-cant-be-configured</b> - None <br><b> ERR-MO-META-no-such-object-class</b> - None <br><b> ERR-MO-PROPERTY-no-such-property</b> - None <br><b> ERR-MO-PROPERTY-value-out-of-range</b> - None <br><b> ERR-MO-access-denied</b> - None <br><b> ERR-MO-deletion-rule-violation</b> - None <br><b> ERR-MO-duplicate-object</b> - None <br><b> ERR-MO-illegal-containment</b> - None <br><b> ERR-MO-illegal-creation</b> - None <br><b> ERR-MO-illegal-iterator-state</b> - None <br><b> ERR-MO-illegal-object-lifecycle-transition</b> - None <br><b> ERR-MO-naming-rule-violation</b> - None <br><b> ERR-MO-object-not-found</b> - None <br><b> ERR-MO-resource-allocation</b> - None <br><b> ERR-aaa-config-modify-error</b> - None <br><b> ERR-acct-realm-set-error</b> - None <br><b> ERR-add-ctrlr</b> - None <br><b> ERR-admin-passwd-set</b> - None <br><b> ERR-api</b> - None <br><b> ERR-auth-issue</b> - None <br><b> ERR-auth-realm-set-error</b> - None <br><b> ERR-authentication</b> - None <br><b> ERR-authorization-required</b> - None <br><b> ERR-connect</b> - None <br><b> ERR-create-domain</b> - None <br><b> ERR-create-keyring</b> - None <br><b> ERR-create-role</b> - None <br><b> ERR-create-user</b> - None <br><b> ERR-delete-domain</b> - None <br><b> ERR-delete-role</b> - None <br><b> ERR-delete-user</b> - None <br><b> ERR-domain-set-error</b> - None <br><b> ERR-http-initializing</b> - None <br><b> ERR-incompat-ctrlr-version</b> - None <br><b> ERR-internal-error</b> - None <br><b> ERR-invalid-args</b> - None <br><b> ERR-ldap-delete-error</b> - None <br><b> ERR-ldap-get-error</b> - None <br><b> ERR-ldap-group-modify-error</b> - None <br><b> ERR-ldap-group-set-error</b> - None <br><b> ERR-ldap-set-error</b> - None <br><b> ERR-missing-method</b> - None <br><b> ERR-modify-ctrlr-access</b> - None <br><b> ERR-modify-ctrlr-dvs-version</b> - None <br><b> ERR-modify-ctrlr-rootcont</b> - None <br><b> ERR-modify-ctrlr-scope</b> - None <br><b> ERR-modify-ctrlr-trig-inventory</b> - None <br><b> ERR-modify-domain</b> - None <br><b> ERR-modify-domain-enfpref</b> - None <br><b> ERR-modify-role</b> - None <br><b> ERR-modify-user</b> - None <br><b> ERR-modify-user-domain</b> - None <br><b> ERR-modify-user-role</b> - None <br><b> ERR-no-buf</b> - None <br><b> ERR-passwd-set-failure</b> - None <br><b> ERR-provider-group-modify-error</b> - None <br><b> ERR-provider-group-set-error</b> - None <br><b> ERR-radius-global-set-error</b> - None <br><b> ERR-radius-group-set-error</b> - None <br><b> ERR-radius-set-error</b> - None <br><b> ERR-request-timeout</b> - None <br><b> ERR-role-set-error</b> - None <br><b> ERR-secondary-node</b> - None <br><b> ERR-service-not-ready</b> - None <br><b> ERR-set-password-strength-check</b> - None <br><b> ERR-store-pre-login-banner-msg</b> - None <br><b> ERR-tacacs-enable-error</b> - None <br><b> ERR-tacacs-global-set-error</b> - None <br><b> ERR-tacacs-group-set-error</b> - None <br><b> ERR-tacacs-set-error</b> - None <br><b> ERR-user-account-expired</b> - None <br><b> ERR-user-set-error</b> - None <br><b> ERR-xml-parse-error</b> - None <br><b> communication-error</b> - None <br>
        /// </summary>
        private string invErrCode;
        /// <summary>
        /// Property that represents property InvErrDescr.<br />
        /// <br />
        /// Optional details for an asynchronous invocation error<br />
        /// </summary>
        private string invErrDescr;
        /// <summary>
        /// Property that represents property InvRslt.<br />
        /// <br />
        /// Invocation result<br />
        /// Valid Values: not-applicable, resource-unavailable, service-unavailable, intermittent-error, <br />
        /// sw-defect, service-not-implemented-ignore, extend-timeout, capability-not-implemented-failure, illegal-fru, end-point-unavailable, failure, <br />
        /// resource-capacity-exceeded, service-protocol-error, fw-defect, service-not-implemented-fail, task-reset,<br />
        /// unidentified-fail, capability-not-supported, end-point-failed, fru-state-indeterminate, resource-dependency,<br />
        /// fru-identity-indeterminate, internal-error, hw-defect, service-not-supported, fru-not-supported, end-point-protocol-error,<br />
        /// capability-unavailable, fru-not-ready, capability-not-implemented-ignore, fru-info-malformed, timeout<br />
        /// </summary>
        private string invRslt;
        /// <summary>
        /// Property that represents property LcOwn.<br />
        /// <br />
        /// For internal use only<br />
        ///<br />Default value <b>local</b> is used if property is not set.<br />
        ///Valid values: <br><b> local</b> - Local takes precedence over policy or any other value <br><b> policy</b> - Policy takes precedence over any value except local <br><b> replica</b> - Replica takes precedence over any value except local or policy <br><b> resolveOnBehalf</b> - ResolveOnBehalf takes precedence over any value except local, policy, or replica <br><b> implicit</b> - Implicit takes precedence over any value except local, policy, replica, or resolveOnBehalf <br>
        /// </summary>
        private string lcOwn;
        /// <summary>
        /// Property that represents property ModTs.<br />
        /// <br />
        /// The timestamp that identifies when the configuration of a task, action, parameter, or parameter value was modified<br />
        ///<br />Default value <b>never</b> is used if property is not set.<br />
        ///Valid values: <br><b> never</b> - The Modified Timestamp displays never when the object has never been modified. <br>
        /// </summary>
        private string modTs;
        /// <summary>
        /// Property that represents property ODn.<br />
        /// <br />
        /// Object distinguished name<br />
        /// </summary>
        private string oDn;
        /// <summary>
        /// Property that represents property OperSt.<br />
        /// <br />
        /// Operation status of the task<br />
        ///<br />Valid values: <br><b> scheduled</b> - None <br><b> processing</b> - None <br><b> completed</b> - None <br><b> failed</b> - None <br><b> canceled</b> - None <br><b> indeterminate</b> - None <br><b> suspended</b> - None <br><b> crashsuspect</b> - None <br>
        /// </summary>
        private string operSt;
        /// <summary>
        /// Property that represents property OriginMinority.<br />
        /// <br />
        /// Indication whether the origin's major version differs from this.<br />
        ///<br />Default value <b>no</b> is used if property is not set.<br />
        ///Valid values: <br><b> no</b> - None <br><b> yes</b> - None <br><b> false</b> - None <br><b> true</b> - None <br>
        /// </summary>
        private string originMinority;
        /// <summary>
        /// Property that represents property RunId.<br />
        /// <br />
        /// Unique run id that is used to group the task sequence<br />
        /// </summary>
        private uint runId;
        /// <summary>
        /// Property that represents property StartTs.<br />
        /// <br />
        /// Start time stamp of the task in the user's timezone. In ISO 8601 syntax<br />
        ///<br />Default value <b>never</b> is used if property is not set.<br />
        ///Valid values: <br><b> never</b> - None <br>
        /// </summary>
        private string startTs;
        /// <summary>
        /// Property that represents property Try.<br />
        /// <br />
        /// Number of tries taken to complete this task<br />
        /// </summary>
        private byte @try;
        /// <summary>
        /// Property that represents property Ts.<br />
        /// <br />
        /// Timestamp of the task<br />
        ///<br />Default value <b>never</b> is used if property is not set.<br />
        ///Valid values: <br><b> never</b> - None <br>
        /// </summary>
        private string ts;
        // End Property Declarations

        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Bits 0 to 3 (1 + 2 + 4 + 8 = 15) make up the full dirty mask for this class. MarkDirty
        /// copies it into dirtyMask0, so every tracked field is flagged at once.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Parameterless constructor of class SyntheticContextTask.
        /// </summary>
        public SyntheticContextTask()        
        {
        }

        /// <summary>
        /// Parameterized constructor of class SyntheticContextTask.
        /// ManagedObject pMo - parent managed object.
        /// </summary>
        public SyntheticContextTask(ManagedObject pMo)
        {
            // The parent link is set before the object is registered with the parent. Anything the
            // parent does while adding the child can then already see this object's parent.
            SetParentManagedObject(pMo);
            // The parent is dereferenced without a check, so a null pMo throws here after
            // SetParentManagedObject has already run.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks all the properties in a managedobject dirty.
        /// A dirty property has to be sent to device even if has default or same value.
        /// This is useful during new create or delete scenarios.
        /// </summary>
        public override void MarkDirty()
        {
            // This assigns the mask rather than OR-ing into it, so it always leaves exactly bits 0
            // to 3 set, whatever dirtyMask0 held before.
            dirtyMask0 = FLD_MASK0;
        }

        #region properties definitions
        /// <summary>
        /// Do not use this public property. Internal library use only.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Property Data. (read only)<br />
        /// Provides one kilobyte of storage for application data, used to store operation-specific<br />
        /// attributes such as user inputs<br />
        /// </summary>
        public string Data
        {
            get
            {
                return this.data;
            }
        }

        /// <summary>
        /// Property Descr. (read only)<br />
        /// Administrator provided description of the task<br />
        /// </summary>
        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        /// <summary>
        /// Property EndTs. (read only)<br />
        /// End time stamp of the task in the user's timezone. In ISO 8601 syntax<br />
        /// </summary>
        public string EndTs
        {
            get
            {
                return this.endTs;
            }
        }

        /// <summary>
        /// Property Fail. (read only)<br />
        /// Flag that denotes whether this request was intentionally set to fail<br />
        /// </summary>
        public uint Fail
        {
            get
            {
                return this.fail;
            }
        }

        /// <summary>
        /// Property Id. (read only)<br />
        /// Unique identification for the task<br />
        /// </summary>
        public string Id
        {
            get
            {
                return this.id;
            }
        }

        /// <summary>
        /// Property InvErrCode. (read only)<br />
        /// Invocation error code<br />
        ///<br />Valid values: <br/><b> ERR-FILTER-illegal-format</b> - None <br><b> ERR-FSM-no-such-state</b> - None <br><b> ERR-HTTP-set-error</b> - None <br><b> ERR-HTTPS-set-error</b> - None <br><b> ERR-MO-CONFIG-child-object-cant-be-configured</b> - None <br><b> ERR-MO-META-no-such-object-class</b> - None <br><b> ERR-MO-PROPERTY-no-such-property</b> - None <br><b> ERR-MO-PROPERTY-value-out-of-range</b> - None <br><b> ERR-MO-access-denied</b> - None <br><b> ERR-MO-deletion-rule-violation</b> - None <br><b> ERR-MO-duplicate-object</b> - None <br><b> ERR-MO-illegal-containment</b> - None <br><b> ERR-MO-illegal-creation</b> - None <br><b> ERR-MO-illegal-iterator-state</b> - None <br><b> ERR-MO-illegal-object-lifecycle-transition</b> - None <br><b> ERR-MO-naming-rule-violation</b> - None <br><b> ERR-MO-object-not-found</b> - None <br><b> ERR-MO-resource-allocation</b> - None <br><b> ERR-aaa-config-modify-error</b> - None <br><b> ERR-acct-realm-set-error</b> - None <br><b> ERR-add-ctrlr</b> - None <br><b> ERR-admin-passwd-set</b> - None <br><b> ERR-api</b> - None <br><b> ERR-auth-issue</b> - None <br><b> ERR-auth-realm-set-error</b> - None <br><b> ERR-authentication</b> - None <br><b> ERR-authorization-required</b> - None <br><b> ERR-connect</b> - None <br><b> ERR-create-domain</b> - None <br><b> ERR-create-keyring</b> - None <br><b> ERR-create-role</b> - None <br><b> ERR-create-user</b> - None <br><b> ERR-delete-domain</b> - None <br><b> ERR-delete-role</b> - None <br><b> ERR-delete-user</b> - None <br><b> ERR-domain-set-error</b> - None <br><b> ERR-http-initializing</b> - None <br><b> ERR-incompat-ctrlr-version</b> - None <br><b> ERR-internal-error</b> - None <br><b> ERR-invalid-args</b> - None <br><b> ERR-ldap-delete-error</b> - None <br><b> ERR-ldap-get-error</b> - None <br><b> ERR-ldap-group-modify-error</b> - None <br><b> ERR-ldap-group-set-error</b> - None <br><b> ERR-ldap-set-error</b> - None <br><b> ERR-missing-method</b> - None <br><b> ERR-modify-ctrlr-access</b> - None <br><b> ERR-modify-ctrlr-dvs-version</b> - None <br><b> ERR-modify-ctrlr-rootcont</b> - None <br><b> ERR-modify-ctrlr-scope</b> - None <br><b> ERR-modify-ctrlr-trig-inventory</b> - None <br><b> ERR-modify-domain</b> - None <br><b> ERR-modify-domain-enfpref</b> - None <br><b> ERR-modify-role</b> - None <br><b> ERR-modify-user</b> - None <br><b> ERR-modify-user-domain</b> - None <br><b> ERR-modify-user-role</b> - None <br><b> ERR-no-buf</b> - None <br><b> ERR-passwd-set-failure</b> - None <br><b> ERR-provider-group-modify-error</b> - None <br><b> ERR-provider-group-set-error</b> - None <br><b> ERR-radius-global-set-error</b> - None <br><b> ERR-radius-group-set-error</b> - None <br><b> ERR-radius-set-error</b> - None <br><b> ERR-request-timeout</b> - None <br><b> ERR-role-set-error</b> - None <br><b> ERR-secondary-node</b> - None <br><b> ERR-service-not-ready</b> - None <br><b> ERR-set-password-strength-check</b> - None <br><b> ERR-store-pre-login-banner-msg</b> - None <br><b> ERR-tacacs-enable-error</b> - None <br><b> ERR-tacacs-global-set-error</b> - None <br><b> ERR-tacacs-group-set-error</b> - None <br><b> ERR-tacacs-set-error</b> - None <br><b> ERR-user-account-expired</b> - None <br><b> ERR-user-set-error</b> - None <br><b> ERR-xml-parse-error</b> - None <br><b> communication-error</b> - None <br>
        /// </summary>
        public string InvErrCode
        {
            get
            {
                return this.invErrCode;
            }
        }

        /// <summary>
        /// Property InvErrDescr. (read only)<br />
        /// Optional details for an asynchronous invocation error<br />
        /// </summary>
        public string InvErrDescr
        {
            get
            {
                return this.invErrDescr;
            }
        }

        /// <summary>
        /// Property InvRslt. (read only)<br />
        /// Invocation result<br />
        /// Valid Values: not-applicable, resource-unavailable, service-unavailable, intermittent-error, 
        /// sw-defect, service-not-implemented-ignore, extend-timeout, capability-not-implemented-failure, illegal-fru, end-point-unavailable, failure, 
        /// resource-capacity-exceeded, service-protocol-error, fw-defect, service-not-implemented-fail, task-reset,
        /// unidentified-fail, capability-not-supported, end-point-failed, fru-state-indeterminate, resource-dependency,
        /// fru-identity-indeterminate, internal-error, hw-defect, service-not-supported, fru-not-supported, end-point-protocol-error,
        /// capability-unavailable, fru-not-ready, capability-not-implemented-ignore, fru-info-malformed, timeout<br />
        /// </summary>
        public string InvRslt
        {
            get
            {
                return this.invRslt;
            }
        }

        /// <summary>
        /// Property LcOwn. (read only)<br />
        /// For internal use only<br />
        ///<br />Default value <b>local</b> is used if property is not set.<br />
        ///Valid values: <br/><b> local</b> - Local takes precedence over policy or any other value <br><b> policy</b> - Policy takes precedence over any value except local <br><b> replica</b> - Replica takes precedence over any value except local or policy <br><b> resolveOnBehalf</b> - ResolveOnBehalf takes precedence over any value except local, policy, or replica <br><b> implicit</b> - Implicit takes precedence over any value except local, policy, replica, or resolveOnBehalf <br>
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        /// <summary>
        /// Property ModTs. (read only)<br />
        /// The timestamp that identifies when the configuration of a task, action, parameter, or parameter value was modified<br />
        ///<br />Default value <b>never</b> is used if property is not set.<br />
        ///Valid values: <br/><b> never</b> - The Modified Timestamp displays never when the object has never been modified. <br>
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// Property ODn. (read only)<br />
        /// Object distinguished name<br />
        /// </summary>
        public string ODn
        {
            get
            {
                return this.oDn;
            }
        }

        /// <summary>
        /// Property OperSt. (read only)<br />
        /// Operation status of the task<br />
        ///<br />Valid values: <br/><b> scheduled</b> - None <br><b> processing</b> - None <br><b> completed</b> - None <br><b> failed</b> - None <br><b> canceled</b> - None <br><b> indeterminate</b> - None <br><b> suspended</b> - None <br><b> crashsuspect</b> - None <br>
        /// </summary>
        public string OperSt
        {
            get
            {
                return this.operSt;
            }
        }

        /// <summary>
        /// Property OriginMinority. (read only)<br />
        /// Indication whether the origin's major version differs from this.<br />
        ///<br />Default value <b>no</b> is used if property is not set.<br />
        ///Valid values: <br/><b> no</b> - None <br><b> yes</b> - None <br><b> false</b> - None <br><b> true</b> - None <br>
        /// </summary>
        public string OriginMinority
        {
            get
            {
                return this.originMinority;
            }
        }

        /// <summary>
        /// Property RunId. (read only)<br />
        /// Unique run id that is used to group the task sequence<br />
        /// </summary>
        public uint RunId
        {
            get
            {
                return this.runId;
            }
        }

        /// <summary>
        /// Property StartTs. (read only)<br />
        /// Start time stamp of the task in the user's timezone. In ISO 8601 syntax<br />
        ///<br />Default value <b>never</b> is used if property is not set.<br />
        ///Valid values: <br/><b> never</b> - None <br>
        /// </summary>
        public string StartTs
        {
            get
            {
                return this.startTs;
            }
        }

        /// <summary>
        /// Property Try. (read only)<br />
        /// Number of tries taken to complete this task<br />
        /// </summary>
        public byte Try
        {
            get
            {
                return this.@try;
            }
        }

        /// <summary>
        /// Property Ts. (read only)<br />
        /// Timestamp of the task<br />
        ///<br />Default value <b>never</b> is used if property is not set.<br />
        ///Valid values: <br/><b> never</b> - None <br>
        /// </summary>
        public string Ts
        {
            get
            {
                return this.ts;
            }
        }
        #endregion

        #region Add Child managed object
        /// <summary>
        /// Public method AddChild. Adds a child managed object. 
        /// Arguments -   mo (Managed Object) - Child Managed Object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Appends without checking for duplicates. The same object added twice is held, and
            // written, twice.
            this.child.Add(mo);
        }
        #endregion

        #region XML Processing
        /// <summary>
        /// WriteXml function writes the xml string for SyntheticContextTask object.
        /// Arguments -   w (XmlWriter) - xmlwriter writes the xml and sends to device.
        ///               option (WriteXmlOption) - Dirty - all dirty Managed Object (in memory) should be written to the device.
        ///                                         Child - contained managed objects will be included
        ///                                         Dn - include dn while writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // "syntheticContextTask" is the element name used both here and in Meta.seName. The
            // two must stay equal for the controller and ClassFactory to match this class.
            WriteXml(w, "syntheticContextTask", option);
        }

        /// <summary>
        /// Additional Function to support WriteXml to write managed objects with localname.
        /// Arguments -   w (XmlWriter) - xmlwriter writes the xml and sends to device.
        ///               localName - node name in case of different element names.
        ///               option (WriteXmlOption) - Dirty - all dirty Managed Object (in memory) should be written to the device.
        ///                                         Child - contained managed objects will be included
        ///                                         Dn - include dn while writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, and
            // its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute in this class is guarded by option == All. Under any other option
            // the element is written with no attributes, and only children follow.
            if (option == WriteXmlOption.All)
            {
                // WriteAttributeString is handed each field as it stands. A field never loaded
                // from XML is still null when it reaches the writer.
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
                // XmlConvert gives culture-invariant digits, so 4294967295 is written the same way
                // on any machine locale.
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
                // When rn is empty but dn is known, rn is taken as the text after the last "/" of
                // dn. A dn with no "/" is returned whole.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
                // status is inherited, and StatusMeta allows up to three comma-joined words from
                // created, modified and deleted, such as "created,modified".
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                // @try is a byte, so the written value is always in the range 0 to 255.
                w.WriteAttributeString("try", XmlConvert.ToString(@try));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ts", ts);
            }
            // Children are written inside this element, after all of its attributes. Attributes
            // cannot be added to an element once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// LoadFromXml Function loads the properties of SyntheticContextTask and its children managed objects from xml input.
        /// Arguments -   r (XmlReader) - xmlreader stream from the device.
        ///               handle (AciHandle) - Aci device handle object.
        /// </summary> 
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // The empty flag is read before the attribute loop. MoveToNextAttribute moves the
            // reader onto an attribute node, and after that IsEmptyElement no longer describes the
            // element.
            bool empty = r.IsEmptyElement;
            // The handle is stored even when it is null, so a load without a handle replaces any
            // handle set earlier.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names are matched case-sensitively and exactly as the controller
                    // spells them. Any name not listed falls through to xtraProperty.
                    switch (r.Name)
                    {
                        case "childAction":  childAction = r.Value;  break;
                        case "data":  data = r.Value;  break;
                        case "descr":  descr = r.Value;  break;
                        case "dn":  dn = r.Value;  break;
                        case "endTs":  endTs = r.Value;  break;
                        // XmlConvert.ToUInt32 throws on text that is not a number or is out of
                        // range. The catch below then keeps the raw text in xtraProperty, and fail
                        // keeps its earlier value.
                        case "fail":  fail = XmlConvert.ToUInt32(r.Value);  break;
                        case "id":  id = r.Value;  break;
                        case "invErrCode":  invErrCode = r.Value;  break;
                        case "invErrDescr":  invErrDescr = r.Value;  break;
                        case "invRslt":  invRslt = r.Value;  break;
                        case "lcOwn":  lcOwn = r.Value;  break;
                        case "modTs":  modTs = r.Value;  break;
                        case "oDn":  oDn = r.Value;  break;
                        case "operSt":  operSt = r.Value;  break;
                        case "originMinority":  originMinority = r.Value;  break;
                        // This relies on dn having been read earlier in the same element, since
                        // attributes are handled in document order. If rn comes first and is
                        // empty, it stays empty.
                        case "rn":  rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "runId":  runId = XmlConvert.ToUInt32(r.Value);  break;
                        case "startTs":  startTs = r.Value;  break;
                        case "status":  status = r.Value;  break;
                        // Values above 255 overflow a byte and throw, and are then kept as raw
                        // text under "Try".
                        case "try":  @try = XmlConvert.ToByte(r.Value);  break;
                        case "ts":  ts = r.Value;  break;
                        // Keys are stored with the first letter upper-cased, for example "foo"
                        // becomes "Foo". Writers in this library lower-case them again with
                        // Utils.FirstCharLower.
                        default:  xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    // A value that fails to convert is kept as raw text under the same upper-cased
                    // name, so it is not lost, but it is not typed either.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the next sibling's nodes.
            if (empty) return;
            // Each child's LoadFromXml consumes up to that child's own end element. The next
            // EndElement seen at this level therefore closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comments between children are skipped. Only elements become
                // child objects.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name alone picks the child's class, for example "syntheticCtAv"
                // gives SyntheticCtAv through its seName.
                AciBase m = ClassFactory.CreateObject(r.Name);
                // The child is attached before it is loaded. If its load throws, it stays in the
                // list partly filled.
                child.Add(m);
                m.LoadFromXml(r, Acihandle);
            }
        } // End of LoadFromXml
        #endregion

        /// <summary>
        /// Determines the DN of the managed object
        /// </summary>
        public override string MakeRn()
        {
            // The rn follows Meta.rnPattern "syntheticContextTask-{id}". An id of "Test" gives
            // "syntheticContextTask-Test", and a null id gives "syntheticContextTask-".
            return string.Format(@"syntheticContextTask-{0}", id);
        }

        /// <summary>
        /// Determines the Parent DN of the managed object
        /// </summary>
        public string MakePDn()
        {
            // The result is the literal text "None" for every instance, with no value substituted.
            return string.Format(@"None");
        }

        #region Meta information of class - SyntheticContextTask
        #region PropertyMeta
        /// <summary>
        /// The meta objects below describe each attribute for callers. The read and write paths in
        /// this class consult none of them.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta(
            name: "Data",
            xmlAttribute: "data",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: 0u,
            maxLength: 512u,
            pattern: null,
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            name: "Descr",
            xmlAttribute: "descr",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: null,
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            name: "Dn",
            xmlAttribute: "dn",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: 0u,
            maxLength: 256u,
            pattern: null,
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta(
            name: "EndTs",
            xmlAttribute: "endTs",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            valueSet: new string[] { "defaultValue", "never" },
            range: new string[] { "0-4294967295" });

        /// <summary>
        /// The numeric attributes have no length limits, because their range comes from the CLR
        /// types uint and byte.
        /// </summary>
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta(
            name: "Fail",
            xmlAttribute: "fail",
            type: typeof(uint),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: null,
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" });

        /// <summary>
        /// id is the naming property: its value forms the rn through MakeRn and rnPattern.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
            name: "Id",
            xmlAttribute: "id",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.Naming,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: null,
            valueSet: new string[] { "LocalTest", "Test", "defaultValue", "none" },
            range: new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta(
            name: "InvErrCode",
            xmlAttribute: "invErrCode",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: null,
            valueSet: new string[] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" },
            range: new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta(
            name: "InvErrDescr",
            xmlAttribute: "invErrDescr",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: null,
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta(
            name: "InvRslt",
            xmlAttribute: "invRslt",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}",
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            name: "LcOwn",
            xmlAttribute: "lcOwn",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: null,
            valueSet: new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            range: new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            name: "ModTs",
            xmlAttribute: "modTs",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            valueSet: new string[] { "defaultValue", "never" },
            range: new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta(
            name: "ODn",
            xmlAttribute: "oDn",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: 0u,
            maxLength: 256u,
            pattern: null,
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta(
            name: "OperSt",
            xmlAttribute: "operSt",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: null,
            valueSet: new string[] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" },
            range: new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta(
            name: "OriginMinority",
            xmlAttribute: "originMinority",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: null,
            valueSet: new string[] { "defaultValue", "false", "no", "true", "yes" },
            range: new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            name: "Rn",
            xmlAttribute: "rn",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: 0u,
            maxLength: 256u,
            pattern: null,
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta(
            name: "RunId",
            xmlAttribute: "runId",
            type: typeof(uint),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: null,
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta(
            name: "StartTs",
            xmlAttribute: "startTs",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            valueSet: new string[] { "defaultValue", "never" },
            range: new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            name: "Status",
            xmlAttribute: "status",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadWrite,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta(
            name: "Try",
            xmlAttribute: "try",
            type: typeof(byte),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: null,
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta(
            name: "Ts",
            xmlAttribute: "ts",
            type: typeof(string),
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: default(uint?),
            maxLength: default(uint?),
            pattern: @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            valueSet: new string[] { "defaultValue", "never" },
            range: new string[] { "0-4294967295" });
        #endregion

        #region SyntheticContextTaskMeta       
        /// <summary>
        /// The order of the properties here is the order in which callers see this class's
        /// attribute meta. Each entry must name a static meta field declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            classId: "SyntheticContextTask",
            xmlTag: "syntheticContextTask",
            rn: @"syntheticContextTask-{id}",
            minVersion: _VersionMeta.Version102j,
            accessType: AciMoMeta.AccessType.OutputOnly,
            childClassId: new string[] { "SyntheticContextContext" },
            accessPrivilege: new string[] { "admin" },
            propertyMeta: new AciPropertyMeta[]
            {
                DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta
            });
        #endregion
        #endregion
    }
}
