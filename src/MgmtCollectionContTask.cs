using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci {
    #pragma warning disable 1591
    ///<summary>
    ///Collection Container Task
    ///</summary>
    public class MgmtCollectionContTask : ManagedObject 
    {
        ///<summary>
        ///(Debug) Any other detailed data to be logged for usage
        ///</summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string [] { }, new string [] { "0-4294967295" });

        ///<summary>
        ///(Debug) Description for this retriever task
        ///</summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

        ///<summary>
        ///This attribite is the distinguished name tying together the hierarchy of Managed Object object instances (unique)
        ///</summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] { }, new string [] { "0-4294967295" });

        ///<summary>
        ///(Debug) end time of the retrieval task taking this action
        ///</summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" }, new string [] { "0-4294967295" });

        ///<summary>
        ///(Debug) number of inventory requests that failed for this run
        ///</summary>
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

        ///<summary>
        ///This attribite is the iterator for task (predefined) Naming Property
        ///BringConsInfoIntoCtrct: bring-cons-info-into-ctrct
        ///BringProvInfoIntoCtrct: bring-prov-info-into-ctrct
        ///defaultValue: iter_default
        ///none: iter_default
        ///</summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string [] { "BringConsInfoIntoCtrct", "BringProvInfoIntoCtrct", "defaultValue", "none" }, new string [] { "0-4294967295" });

        ///<summary>
        ///(Debug) Error represented as an application specific string
        ///</summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }, new string [] { "0-4294967295" });

        ///<summary>
        ///(Debug) Error represented as an application specific string
        ///</summary>
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

        ///<summary>
        ///(Debug) Api response code from controller
        ///</summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string [] { }, new string [] { "0-4294967295" });

        ///<summary>
        ///This attribite is the policy ownership (implicit, local) for object
        ///</summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string [] { "0-4294967295" });

        ///<summary>
        ///This attribite is the modification timestamp
        ///</summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" }, new string [] { "0-4294967295" });

        ///<summary>
        ///This attribite is the operational state (cancelled, completed, crashsuspect, failed, indeterminate, processing, scheduled, suspended)
        ///</summary>
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] { }, new string [] { "0-4294967295" });

        ///<summary>
        ///This attribite is the operational state (cancelled, completed, crashsuspect, failed, indeterminate, processing, scheduled, suspended)
        ///Constants
        ///cancelled: cancel
        ///completed: success
        ///crashsuspect: crash_suspect
        ///defaultValue: scheduled
        ///failed: fail
        ///indeterminate: indeterminate
        ///processing: executing
        ///scheduled: scheduled
        ///suspended: suspend
        ///</summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended" }, new string [] { "0-4294967295" });

        ///<summary>
        ///(Debug) Active or Standby
        ///defaultValue: false
        ///false: false
        ///no: false
        ///true: true
        ///yes: true
        ///</summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "false", "no", "true", "yes" }, new string [] { "0-4294967295" });

        ///<summary>
        ///This attribite is the relative name distringuishing this object from peer objects
        ///</summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] { }, new string [] { "0-4294967295" });

        ///<summary>
        ///(Debug) runId is incremented for every run of the strategy taken by this user target
        ///</summary>
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

        ///<summary>
        ///(Debug) start time of the retrieval task taking this action
        ///</summary>
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" }, new string [] { "0-4294967295" });

        ///<summary>
        ///This attribite is the status indicator (created, modified, deleted)
        ///Constants
        ///created: created; Only applicable as input argument to controller calls
        ///modified: modified; Only applicable as input argument to controller calls
        ///deleted: deleted; Only applicable as input argument to controller calls
        ///</summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] { }, new string [] { "0-4294967295" });

        ///<summary>
        ///(Debug) This attribite is the number of tries that would have been completed till now
        ///</summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

        ///<summary>
        ///(Debug) Time at which the debug/status item has been updated
        ///</summary>
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" }, new string [] { "0-4294967295" });
        public static string[] AccessPrivilege = { "admin"};
        /// <summary>
        /// The relative-name pattern is built from id alone, so tasks under one container must
        /// differ by id. Output-only: these records come from the controller.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MgmtCollectionContTask", "mgmtCollectionContTask", @"mgmtCollectionContTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] { }, new string [] { "admin"}, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });

        #region NamingProperties

        #endregion NamingProperties
        
        #region PublicProperties

        ///<summary>
        ///(Debug) Any other detailed data to be logged for usage
        ///
        ///</summary>
        
        public string Data {
            get { return this.data; }
        }

        ///<summary>
        ///(Debug) Description for this retriever task
        ///
        ///</summary>
        
        public string Descr {
            get { return this.descr; }
        }

        ///<summary>
        ///(Debug) end time of the retrieval task taking this action
        ///Class may define values dynamically at runtime.
        ///
        ///Default value: "0"
        ///Constants
        ///never: never
        ///defaultValue: 0
        ///</summary>
        
        public string EndTs {
            get { return this.endTs; }
        }

        ///<summary>
        ///(Debug) number of inventory requests that failed for this run
        ///
        ///</summary>
        
        public uint Fail {
            get { return this.fail; }
        }

        ///<summary>
        ///This attribite is the iterator for task (predefined) Naming Property
        ///Class may define values dynamically at runtime.
        ///Constants
        ///BringConsInfoIntoCtrct: bring-cons-info-into-ctrct
        ///BringProvInfoIntoCtrct: bring-prov-info-into-ctrct
        ///defaultValue: iter_default
        ///none: iter_default
        ///</summary>
        
        public string Id {
            get { return this.id; }
        }

        ///<summary>
        ///(Debug) Error represented as an application specific string
        ///Class may define values dynamically at runtime.
        ///Constants
        ///ERR-FILTER-illegal-format: ERR-FILTER-illegal-format
        ///ERR-FSM-no-such-state: ERR-FSM-no-such-state
        ///ERR-HTTP-set-error: ERR-HTTP-set-error
        ///ERR-HTTPS-set-error: ERR-HTTPS-set-error
        ///ERR-MO-CONFIG-child-object-cant-be-configured: ERR-MO-CONFIG-child-object-cant-be-configured
        ///ERR-MO-META-no-such-object-class: ERR-MO-META-no-such-object-class
        ///ERR-MO-PROPERTY-no-such-property: ERR-MO-PROPERTY-no-such-property
        ///ERR-MO-PROPERTY-value-out-of-range: ERR-MO-PROPERTY-value-out-of-range
        ///ERR-MO-access-denied: ERR-MO-access-denied
        ///ERR-MO-deletion-rule-violation: ERR-MO-deletion-rule-violation
        ///ERR-MO-duplicate-object: ERR-MO-duplicate-object
        ///ERR-MO-illegal-containment: ERR-MO-illegal-containment
        ///ERR-MO-illegal-creation: ERR-MO-illegal-creation
        ///ERR-MO-illegal-iterator-state: ERR-MO-illegal-iterator-state
        ///ERR-MO-illegal-object-lifecycle-transition: ERR-MO-illegal-object-lifecycle-transition
        ///ERR-MO-naming-rule-violation: ERR-MO-naming-rule-violation
        ///ERR-MO-object-not-found: ERR-MO-object-not-found
        ///ERR-MO-resource-allocation: ERR-MO-resource-allocation
        ///ERR-aaa-config-modify-error: ERR-aaa-config-modify-error
        ///ERR-acct-realm-set-error: ERR-acct-realm-set-error
        ///ERR-add-ctrlr: ERR-add-ctrlr
        ///ERR-admin-passwd-set: ERR-admin-passwd-set
        ///ERR-api: ERR-api
        ///ERR-auth-issue: ERR-auth-issue
        ///ERR-auth-realm-set-error: ERR-auth-realm-set-error
        ///ERR-authentication: ERR-authentication
        ///ERR-authorization-required: ERR-authorization-required
        ///ERR-connect: ERR-connect
        ///ERR-create-domain: ERR-create-domain
        ///ERR-create-keyring: ERR-create-keyring
        ///ERR-create-role: ERR-create-role
        ///ERR-create-user: ERR-create-user
        ///ERR-delete-domain: ERR-delete-domain
        ///ERR-delete-role: ERR-delete-role
        ///ERR-delete-user: ERR-delete-user
        ///ERR-domain-set-error: ERR-domain-set-error
        ///ERR-http-initializing: ERR-http-initializing
        ///ERR-incompat-ctrlr-version: ERR-incompat-ctrlr-version
        ///ERR-internal-error: ERR-internal-error
        ///ERR-invalid-args: ERR-invalid-args
        ///ERR-ldap-delete-error: ERR-ldap-delete-error
        ///ERR-ldap-get-error: ERR-ldap-get-error
        ///ERR-ldap-group-modify-error: ERR-ldap-group-modify-error
        ///ERR-ldap-group-set-error: ERR-ldap-group-set-error
        ///ERR-ldap-set-error: ERR-ldap-set-error
        ///ERR-missing-method: ERR-missing-method
        ///ERR-modify-ctrlr-access: ERR-modify-ctrlr-access
        ///ERR-modify-ctrlr-dvs-version: ERR-modify-ctrlr-dvs-version
        ///ERR-modify-ctrlr-rootcont: ERR-modify-ctrlr-rootcont
        ///ERR-modify-ctrlr-scope: ERR-modify-ctrlr-scope
        ///ERR-modify-ctrlr-trig-inventory: ERR-modify-ctrlr-trig-inventory
        ///ERR-modify-domain: ERR-modify-domain
        ///ERR-modify-domain-enfpref: ERR-modify-domain-enfpref
        ///ERR-modify-role: ERR-modify-role
        ///ERR-modify-user: ERR-modify-user
        ///ERR-modify-user-domain: ERR-modify-user-domain
        ///ERR-modify-user-role: ERR-modify-user-role
        ///ERR-no-buf: ERR-no-buf
        ///ERR-passwd-set-failure: ERR-passwd-set-failure
        ///ERR-provider-group-modify-error: ERR-provider-group-modify-error
        ///ERR-provider-group-set-error: ERR-provider-group-set-error
        ///ERR-radius-global-set-error: ERR-radius-global-set-error
        ///ERR-radius-group-set-error: ERR-radius-group-set-error
        ///ERR-radius-set-error: ERR-radius-set-error
        ///ERR-request-timeout: ERR-request-timeout
        ///ERR-role-set-error: ERR-role-set-error
        ///ERR-secondary-node: ERR-secondary-node
        ///ERR-service-not-ready: ERR-service-not-ready
        ///ERR-set-password-strength-check: ERR-set-password-strength-check
        ///ERR-store-pre-login-banner-msg: ERR-store-pre-login-banner-msg
        ///ERR-tacacs-enable-error: ERR-tacacs-enable-error
        ///ERR-tacacs-global-set-error: ERR-tacacs-global-set-error
        ///ERR-tacacs-group-set-error: ERR-tacacs-group-set-error
        ///ERR-tacacs-set-error: ERR-tacacs-set-error
        ///ERR-user-account-expired: ERR-user-account-expired
        ///ERR-user-set-error: ERR-user-set-error
        ///ERR-xml-parse-error: ERR-xml-parse-error
        ///communication-error: communication-error
        ///none: none
        ///</summary>
        
        public string InvErrCode {
            get { return this.invErrCode; }
        }

        ///<summary>
        ///(Debug) Error represented as an application specific string
        ///
        ///</summary>
        
        public string InvErrDescr {
            get { return this.invErrDescr; }
        }

        ///<summary>
        ///(Debug) Api response code from controller
        ///Class may define values dynamically at runtime.
        ///Default value: "not-applicable"
        ///
        ///</summary>
        
        public string InvRslt {
            get { return this.invRslt; }
        }

        ///<summary>
        ///This attribite is the policy ownership (implicit, local) for object
        ///Class may define values dynamically at runtime.
        ///
        ///Default value: "local"
        ///Constants
        ///implicit: implicit
        ///local: local
        ///policy: policy
        ///replica: replica
        ///resolveOnBehalf: resolveOnBehalf
        ///defaultValue: local
        ///</summary>
        
        public string LcOwn {
            get { return this.lcOwn; }
        }

        ///<summary>
        ///This attribite is the modification timestamp
        ///Default value: every minute
        ///
        ///Default value: "0"
        ///Constants
        ///never: never
        ///defaultValue: 0
        ///</summary>
        
        public string ModTs {
            get { return this.modTs; }
        }

        ///<summary>
        ///This attribite is the operational state (cancelled, completed, crashsuspect, failed, indeterminate, processing, scheduled, suspended)
        ///
        ///</summary>
        
        public string ODn {
            get { return this.oDn; }
        }

        ///<summary>
        ///This attribite is the operational state (cancelled, completed, crashsuspect, failed, indeterminate, processing, scheduled, suspended)
        ///Class may define values dynamically at runtime.
        ///Default value: "scheduled"
        ///Constants
        ///cancelled: cancel
        ///completed: success
        ///crashsuspect: crash_suspect
        ///defaultValue: scheduled
        ///failed: fail
        ///indeterminate: indeterminate
        ///processing: executing
        ///scheduled: scheduled
        ///suspended: suspend
        ///</summary>
        
        public string OperSt {
            get { return this.operSt; }
        }

        ///<summary>
        ///(Debug) Active or Standby
        ///Class may define values dynamically at runtime.
        ///Default value: "false"
        ///Constants
        ///defaultValue: false
        ///false: false
        ///no: false
        ///true: true
        ///yes: true
        ///</summary>
        
        public string OriginMinority {
            get { return this.originMinority; }
        }

        ///<summary>
        ///(Debug) runId is incremented for every run of the strategy taken by this user target
        ///
        ///</summary>
        
        public uint RunId {
            get { return this.runId; }
        }

        ///<summary>
        ///(Debug) start time of the retrieval task taking this action
        ///Class may define values dynamically at runtime.
        ///
        ///Default value: "0"
        ///Constants
        ///never: never
        ///defaultValue: 0
        ///</summary>
        
        public string StartTs {
            get { return this.startTs; }
        }

        ///<summary>
        ///(Debug) This attribite is the number of tries that would have been completed till now
        ///
        ///</summary>
        
        public byte Try {
            get { return this.@try; }
        }

        ///<summary>
        ///(Debug) Time at which the debug/status item has been updated
        ///Class may define values dynamically at runtime.
        ///
        ///Default value: "0"
        ///Constants
        ///never: never
        ///defaultValue: 0
        ///</summary>
        
        public string Ts {
            get { return this.ts; }
        }

        #endregion PublicProperties
        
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
        ///<summary>
        ///The MO counstructors
        ///</summary>
        private const UInt32 FLD_MASK0 = 0xFu;
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// The parameterless form leaves the task unattached. LoadFromXml or the parent's child
        /// loop fills it in.
        /// </summary>
        public MgmtCollectionContTask() {
        }
        /// <summary>
        /// Links both ways: the parent is recorded here and this task is added to the parent's
        /// children. pMo must not be null.
        /// </summary>
        public MgmtCollectionContTask(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

 
        #pragma warning restore 1591
        /// <summary>
        /// Sets the dirty mask to 0xF, meaning the low four field bits. This is what makes a
        /// Dirty-mode WriteXml emit this task.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #pragma warning disable 1591
        protected internal string ChildAction 
        {
            get { return this.childAction; }
        }


        
        ///<summary>
        ///Attach child managed objects to this object
        ///
        ///</summary>
        
        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException if mo is not an AciBase.
            this.child.Add((AciBase)mo);
        }

        ///<summary>
        ///Returns the XML serialization of this object
        ///</summary>
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "mgmtCollectionContTask", option);
        }

        ///<summary>
        ///Returns the XML serialization of this object
        ///</summary>
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, a clean task writes nothing. A dirty one writes a bare element with
            // only its children, since every attribute is emitted only in All mode.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("data", this.data);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("endTs", this.endTs);
            // XmlConvert gives culture-invariant digits, so 1234 is written as "1234" whatever the
            // thread culture. That keeps output readable by the ToUInt32 call in LoadFromXml.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fail", System.Xml.XmlConvert.ToString(this.fail) );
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
            // A missing rn is derived from dn on output, the same way as on input, so rn is
            // present whenever dn is known.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runId", System.Xml.XmlConvert.ToString(this.runId) );
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("startTs", this.startTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            // The byte is written as plain decimal, 0 to 255, which ToByte reads back unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("try", System.Xml.XmlConvert.ToString(this.@try) );
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ts", this.ts);

            childWriteXml(w, option);

            w.WriteEndElement();
        }


        ///<summary>
        ///Fill this object with the data element 
        ///</summary>
        
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read IsEmptyElement before moving to the attributes. Once the reader sits on an
            // attribute node, IsEmptyElement reports false, so a self-closing task element would
            // then send the child loop past its own end.
            bool isEmpty = r.IsEmptyElement;

            this.SetHandle(Acihandle);

            // Each known attribute goes to its own field. Any unknown attribute, or any value
            // whose conversion throws, is kept under its name with the first letter upper-cased in
            // xtraProperty, so the load goes on.
            while (r.MoveToNextAttribute())
            {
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
                            // XmlConvert.ToUInt32 throws on text such as "-1", "abc" or
                            // "4294967296". The catch below then stores the raw text in
                            // xtraProperty and fail keeps its earlier value, 0 on a fresh object.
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
                            // An empty rn is rebuilt from the last path segment of dn, so
                            // "a/b/mgmtCollectionContTask-x" gives "mgmtCollectionContTask-x".
                            // This depends on dn appearing before rn in the element; otherwise rn
                            // stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; ;
                        break;

                        case "runId":
                            // The same rule applies as for fail: runId must parse as a 0 to
                            // 4294967295 integer, or the raw text goes to xtraProperty and runId
                            // keeps its earlier value.
                            this.runId = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;

                        case "startTs":
                            this.startTs = r.Value;
                        break;

                        case "status":
                            this.status = r.Value;
                        break;

                        case "try":
                            // XmlConvert.ToByte throws OverflowException for "256" or "300". The
                            // value then ends up in xtraProperty as "Try", and @try keeps its
                            // earlier value.
                            this.@try = System.Xml.XmlConvert.ToByte(r.Value);
                        break;

                        case "ts":
                            this.ts = r.Value;
                        break;

                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }        
                catch (Exception)
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children or end tag, so stop here.
            if (isEmpty) return;

            // Each child's LoadFromXml reads its own subtree through its end tag. The first
            // EndElement this loop meets is therefore this task's own. Non-element nodes are
            // skipped.
            while (r.Read())
            {
                 //end tag
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The child's class is chosen from the element name through ClassFactory. The
                // child is added before it loads, so it sits in child even if its load throws.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }

        }//End of function

          public override string MakeRn()
        {
            // For id "abc" this gives "mgmtCollectionContTask-abc". A null id leaves just
            // "mgmtCollectionContTask-".
            return string.Format( @"mgmtCollectionContTask-{0}", this.id);
        }

        public string MakePDn()
        {
            // Always returns the literal "None".
            return string.Format("None");

        }

    }
        #pragma warning restore 1591
    #pragma warning restore 1591

}//End of namespace
