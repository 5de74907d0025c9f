/*
 * Holds one read-only tagInstTask record that is filled from XML and written back to XML.
 * LoadFromXml copies each attribute of the element into a private backing field or into
 * xtraProperty, then builds one child object per nested element through ClassFactory. WriteXml
 * writes those same fields as attributes of a tagInstTask element, then calls childWriteXml and
 * closes the element. Both directions share the inherited dn, rn, status, child and xtraProperty
 * members with the base class. The static metadata records names, types, access and patterns for
 * each property, but neither method here checks values against it.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    ///This class represents the Managed Object for TagInstTask
    /// </summary>
    public class TagInstTask : ManagedObject 
    {
       
        /// <summary>
        ///  ACI Internal List (Do Not Use):
		///admin
        /// </summary>
        public static string [] AccessPrivilege = new string[]{"admin",};
        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta( "Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)512, null, new string[]{}, new string[]{"0-4294967295",} );

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta( "Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",} );

        /// <summary>
        ///  object unique identifier
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta( "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295",} );

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta( "EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",  new string[]{"defaultValue","never",}, new string[]{"0-4294967295",} );

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta( "Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",} );

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta( "Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{"ConfDef","defaultValue","none",}, new string[]{"0-4294967295",} );

        /// <summary>
        ///  Mo doc not defined in model; Values:
		///ERR-FILTER-illegal-format, ERR-FSM-no-such-state, ERR-HTTP-set-error, ERR-HTTPS-set-error, ERR-MO-CONFIG-child-object-cant-be-configured, ERR-MO-META-no-such-object-class, ERR-MO-PROPERTY-no-such-property, ERR-MO-PROPERTY-value-out-of-range, ERR-MO-access-denied, ERR-MO-deletion-rule-violation, ERR-MO-duplicate-object, ERR-MO-illegal-containment, ERR-MO-illegal-creation, ERR-MO-illegal-iterator-state, ERR-MO-illegal-object-lifecycle-transition, ERR-MO-naming-rule-violation, ERR-MO-object-not-found, ERR-MO-resource-allocation, ERR-aaa-config-modify-error, ERR-acct-realm-set-error, ERR-add-ctrlr, ERR-admin-passwd-set, ERR-api, ERR-auth-issue, ERR-auth-realm-set-error, ERR-authentication, ERR-authorization-required, ERR-connect, ERR-create-domain, ERR-create-keyring, ERR-create-role, ERR-create-user, ERR-delete-domain, ERR-delete-role, ERR-delete-user, ERR-domain-set-error, ERR-http-initializing, ERR-incompat-ctrlr-version, ERR-internal-error, ERR-invalid-args, ERR-ldap-delete-error, ERR-ldap-get-error, ERR-ldap-group-modify-error, ERR-ldap-group-set-error, ERR-ldap-set-error, ERR-missing-method, ERR-modify-ctrlr-access, ERR-modify-ctrlr-dvs-version, ERR-modify-ctrlr-rootcont, ERR-modify-ctrlr-scope, ERR-modify-ctrlr-trig-inventory, ERR-modify-domain, ERR-modify-domain-enfpref, ERR-modify-role, ERR-modify-user, ERR-modify-user-domain, ERR-modify-user-role, ERR-no-buf, ERR-passwd-set-failure, ERR-provider-group-modify-error, ERR-provider-group-set-error, ERR-radius-global-set-error, ERR-radius-group-set-error, ERR-radius-set-error, ERR-request-timeout, ERR-role-set-error, ERR-secondary-node, ERR-service-not-ready, ERR-set-password-strength-check, ERR-store-pre-login-banner-msg, ERR-tacacs-enable-error, ERR-tacacs-global-set-error, ERR-tacacs-group-set-error, ERR-tacacs-set-error, ERR-user-account-expired, ERR-user-set-error, ERR-xml-parse-error, communication-error, none
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta( "InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none",}, new string[]{"0-4294967295",} );

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta( "InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",} );

        /// <summary>
        ///  Mo doc not defined in model; Values:
		///defaultValue,not-applicable,resource-unavailable,service-unavailable,intermittent-error,sw-defect,service-not-implemented-ignore,extend-timeout,capability-not-implemented-failure,illegal-fru,end-point-unavailable,failure,resource-capacity-exceeded,service-protocol-error,fw-defect,service-not-implemented-fail,task-reset,unidentified-fail,capability-not-supported,end-point-failed,fru-state-indeterminate,resource-dependency,fru-identity-indeterminate,internal-error,hw-defect,service-not-supported,fru-not-supported,end-point-protocol-error,capability-unavailable,fru-not-ready,capability-not-implemented-ignore,fru-info-malformed,timeout
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta( "InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{}, new string[]{"0-4294967295",} );

        /// <summary>
        ///  Mo doc not defined in model; Values:
		///defaultValue,implicit,local,policy,replica,resolveOnBehalf
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta( "LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[]{"0-4294967295",} );

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",  new string[]{"defaultValue","never",}, new string[]{"0-4294967295",} );

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta( "ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295",} );

        /// <summary>
        ///  Mo doc not defined in model; Values:
		///cancelled,completed,crashsuspect,defaultValue,failed,indeterminate,processing,scheduled,suspended
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta( "OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended",}, new string[]{"0-4294967295",} );

        /// <summary>
        ///  Mo doc not defined in model; Values:
		///defaultValue,false,no,true,yes
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta( "OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes",}, new string[]{"0-4294967295",} );

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta( "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295",} );

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta( "RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",} );

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta( "StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",  new string[]{"defaultValue","never",}, new string[]{"0-4294967295",} );

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta( "Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295",} );

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta( "Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",} );

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta( "Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",  new string[]{"defaultValue","never",}, new string[]{"0-4294967295",} );

        /// <summary>
        /// Type metadata: the class name, the XML element name used by WriteXml, the rn pattern
        /// "tagInstTask-{id}" that MakeRn follows, output-only access, the admin privilege, and the
        /// 20 property metas declared above. ChildAction has no entry in this array, yet WriteXml
        /// and LoadFromXml still handle its attribute.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta( "TagInstTask", "tagInstTask", "tagInstTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin",}, new AciPropertyMeta[]{DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        /// <summary>
        /// Backing field for ChildAction. Within this class only LoadFromXml assigns it, from the
        /// "childAction" attribute. It stays null on a new object until then.
        /// </summary>
        private string childAction;

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public string Data { get { return this.data; } }
        /// <summary>
        /// Raw "data" attribute text. It is stored as read, and the 0 to 512 length bounds in
        /// DataMeta are not checked by this class.
        /// </summary>
        private string data;

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public string Descr { get { return this.descr; } }
        /// <summary>
        /// Raw "descr" attribute text, stored unchanged and null until an element that carries it
        /// is loaded.
        /// </summary>
        private string descr;

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public string EndTs { get { return this.endTs; } }
        /// <summary>
        /// End timestamp kept as text, not parsed. A value such as "never" is stored just like a
        /// formatted time string.
        /// </summary>
        private string endTs;

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public uint Fail { get { return this.fail; } }
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so "-1" or "4294967296" throws. The catch then leaves
        /// this field unchanged and files the raw text in xtraProperty under the key "Fail".
        /// </summary>
        private uint fail;

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public string Id { get { return this.id; } }
        /// <summary>
        /// Naming value that MakeRn puts into the relative name. With id "7", MakeRn gives
        /// "tagInstTask-7".
        /// </summary>
        private string id;

        /// <summary>
        ///  Mo doc not defined in model; Values:
		///ERR-FILTER-illegal-format, ERR-FSM-no-such-state, ERR-HTTP-set-error, ERR-HTTPS-set-error, ERR-MO-CONFIG-child-object-cant-be-configured, ERR-MO-META-no-such-object-class, ERR-MO-PROPERTY-no-such-property, ERR-MO-PROPERTY-value-out-of-range, ERR-MO-access-denied, ERR-MO-deletion-rule-violation, ERR-MO-duplicate-object, ERR-MO-illegal-containment, ERR-MO-illegal-creation, ERR-MO-illegal-iterator-state, ERR-MO-illegal-object-lifecycle-transition, ERR-MO-naming-rule-violation, ERR-MO-object-not-found, ERR-MO-resource-allocation, ERR-aaa-config-modify-error, ERR-acct-realm-set-error, ERR-add-ctrlr, ERR-admin-passwd-set, ERR-api, ERR-auth-issue, ERR-auth-realm-set-error, ERR-authentication, ERR-authorization-required, ERR-connect, ERR-create-domain, ERR-create-keyring, ERR-create-role, ERR-create-user, ERR-delete-domain, ERR-delete-role, ERR-delete-user, ERR-domain-set-error, ERR-http-initializing, ERR-incompat-ctrlr-version, ERR-internal-error, ERR-invalid-args, ERR-ldap-delete-error, ERR-ldap-get-error, ERR-ldap-group-modify-error, ERR-ldap-group-set-error, ERR-ldap-set-error, ERR-missing-method, ERR-modify-ctrlr-access, ERR-modify-ctrlr-dvs-version, ERR-modify-ctrlr-rootcont, ERR-modify-ctrlr-scope, ERR-modify-ctrlr-trig-inventory, ERR-modify-domain, ERR-modify-domain-enfpref, ERR-modify-role, ERR-modify-user, ERR-modify-user-domain, ERR-modify-user-role, ERR-no-buf, ERR-passwd-set-failure, ERR-provider-group-modify-error, ERR-provider-group-set-error, ERR-radius-global-set-error, ERR-radius-group-set-error, ERR-radius-set-error, ERR-request-timeout, ERR-role-set-error, ERR-secondary-node, ERR-service-not-ready, ERR-set-password-strength-check, ERR-store-pre-login-banner-msg, ERR-tacacs-enable-error, ERR-tacacs-global-set-error, ERR-tacacs-group-set-error, ERR-tacacs-set-error, ERR-user-account-expired, ERR-user-set-error, ERR-xml-parse-error, communication-error, none
        /// </summary>
        public string InvErrCode { get { return this.invErrCode; } }
        /// <summary>
        /// Stored as received. The code list in InvErrCodeMeta is not used to reject unknown
        /// values.
        /// </summary>
        private string invErrCode;

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public string InvErrDescr { get { return this.invErrDescr; } }
        /// <summary>
        /// Free-text description that goes with invErrCode, copied straight from the attribute.
        /// </summary>
        private string invErrDescr;

        /// <summary>
        ///  Mo doc not defined in model; Values:
		///defaultValue,not-applicable,resource-unavailable,service-unavailable,intermittent-error,sw-defect,service-not-implemented-ignore,extend-timeout,capability-not-implemented-failure,illegal-fru,end-point-unavailable,failure,resource-capacity-exceeded,service-protocol-error,fw-defect,service-not-implemented-fail,task-reset,unidentified-fail,capability-not-supported,end-point-failed,fru-state-indeterminate,resource-dependency,fru-identity-indeterminate,internal-error,hw-defect,service-not-supported,fru-not-supported,end-point-protocol-error,capability-unavailable,fru-not-ready,capability-not-implemented-ignore,fru-info-malformed,timeout
        /// </summary>
        public string InvRslt { get { return this.invRslt; } }
        /// <summary>
        /// Stored as one string, possibly a comma-separated list of the form matched by
        /// InvRsltMeta's pattern. The text is not split or validated here.
        /// </summary>
        private string invRslt;

        /// <summary>
        ///  Mo doc not defined in model; Values:
		///defaultValue,implicit,local,policy,replica,resolveOnBehalf
        /// </summary>
        public string LcOwn { get { return this.lcOwn; } }
        /// <summary>
        /// Copied verbatim from "lcOwn". The value list in LcOwnMeta is not enforced.
        /// </summary>
        private string lcOwn;

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public string ModTs { get { return this.modTs; } }
        /// <summary>
        /// Modification timestamp kept as unparsed text, like endTs, startTs and ts.
        /// </summary>
        private string modTs;

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public string ODn { get { return this.oDn; } }
        /// <summary>
        /// Copied verbatim from "oDn". No relation to dn or rn is computed in this class.
        /// </summary>
        private string oDn;

        /// <summary>
        ///  Mo doc not defined in model; Values:
		///cancelled,completed,crashsuspect,defaultValue,failed,indeterminate,processing,scheduled,suspended
        /// </summary>
        public string OperSt { get { return this.operSt; } }
        /// <summary>
        /// Operational state string as received. Nothing in this class reacts to particular values
        /// such as "failed".
        /// </summary>
        private string operSt;

        /// <summary>
        ///  Mo doc not defined in model; Values:
		///defaultValue,false,no,true,yes
        /// </summary>
        public string OriginMinority { get { return this.originMinority; } }
        /// <summary>
        /// Kept as the literal attribute text, for example "yes" or "true". It is not converted to
        /// a bool.
        /// </summary>
        private string originMinority;

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public uint RunId { get { return this.runId; } }
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32. Text that does not parse goes to xtraProperty under
        /// "RunId" and leaves this value as it was.
        /// </summary>
        private uint runId;

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public string StartTs { get { return this.startTs; } }
        /// <summary>
        /// Start timestamp as unparsed text.
        /// </summary>
        private string startTs;

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public byte Try { get { return this.@try; } }
        /// <summary>
        /// Field named with the @ escape because try is a C# keyword. It is a byte, so "256" makes
        /// XmlConvert.ToByte throw. The text then lands in xtraProperty under "Try".
        /// </summary>
        private byte @try;

        /// <summary>
        ///  Mo doc not defined in model
        /// </summary>
        public string Ts { get { return this.ts; } }
        /// <summary>
        /// Timestamp text from the "ts" attribute, stored without parsing.
        /// </summary>
        private string ts;
        /// <summary>
        /// Value that MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 =  (UInt32) 15;

        /// <summary>
        /// Leaves every string field null and every numeric field 0, with no parent set.
        /// LoadFromXml is the only code here that populates the fields.
        /// </summary>
        public TagInstTask()
        {

        }

        /// <summary>
        /// Creates the object and links it both ways: to the parent, and into the parent's
        /// collection.
        /// </summary>
        public TagInstTask(ManagedObject pMo)
        {
            // Records pMo as the parent before registering with it. A null pMo cannot work,
            // because the next line calls a method on it.
            this.SetParentManagedObject(pMo);
            // Registers this object with its parent. Creating two instances with the same parent
            // registers both; this code does not check for duplicates.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks the object as dirty by overwriting dirtyMask0 outright. Any bits set there before
        /// are replaced, not combined.
        /// </summary>
        public override void MarkDirty()
        {
            // After this assignment, WriteXml with WriteXmlOption.Dirty no longer returns early,
            // as long as IsDirty reports true for this mask.
            this.dirtyMask0 = FLD_MASK0;
        }

        #region CONTAINS

        /// <summary>
        /// Appends an already built object to the same child collection that LoadFromXml fills.
        /// Unlike the parented constructor, it does not set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // No null or duplicate check is made, so adding the same object twice stores it twice.
            this.child.Add(mo);
        }

        #endregion


        #region WRITEXML
        /// <summary>
        /// Uses "tagInstTask" as the element name, matching the XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates so that the name-taking overload holds all of the writing logic.
            WriteXml(w, "tagInstTask", option);
        }
    
        /// <summary>
        /// Writes this object as an element named localName. Every attribute is gated on
        /// WriteXmlOption.All. Under Dirty, a dirty object therefore produces an element with no
        /// attributes of its own, followed by whatever childWriteXml emits.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing at all: no element and no children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
                // The start element must come before any WriteAttributeString call, and the
                // attributes must come before any child content.
                w.WriteStartElement(localName);
        
            // childAction is written although Meta lists no property for it, so it still survives
            // a load and write round trip.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("data", this.data);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
                // dn is an inherited field, set by LoadFromXml when the source element carried a
                // "dn" attribute.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("endTs", this.endTs);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString writes the uint as invariant digits, for example 42 as "42".
                // XmlConvert.ToUInt32 reads that form back in LoadFromXml.
                w.WriteAttributeString("fail", XmlConvert.ToString(this.fail));
            }
            if (option == WriteXmlOption.All)
            {
                // id is written as stored. MakeRn builds the relative name from this same value.
                w.WriteAttributeString("id", this.id);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("invErrCode", this.invErrCode);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("invErrDescr", this.invErrDescr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("invRslt", this.invRslt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("oDn", this.oDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("originMinority", this.originMinority);
            }
            if (option == WriteXmlOption.All)
            {
                 // When rn is empty but dn is not, the rn is derived from dn. The regex tracks
                 // square-bracket depth and greedily strips the longest prefix that ends in a "/"
                 // at depth zero. For example, "uni/tn-a/tagInstTask-[x/y]" loses "uni/tn-a/" and
                 // yields "tagInstTask-[x/y]", because the slash inside the brackets is not at
                 // depth zero. A dn with no top-level slash is returned whole.
                 w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                // runId goes through XmlConvert.ToString, which gives the same digit form that
                // LoadFromXml parses back.
                w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("startTs", this.startTs);
            }
            if (option == WriteXmlOption.All)
            {
                // status is the only property marked ReadWrite in its metadata, yet it is still
                // written only when option is All.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                // The byte is written as decimal digits, for example 3 as "3". Values from 0 to
                // 255 read back through XmlConvert.ToByte.
                w.WriteAttributeString("try", XmlConvert.ToString(this.@try));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ts", this.ts);
            }
        
            // Children are written after all attributes. Once child content has started, the
            // writer can no longer accept attributes for this element.
            childWriteXml(w, option);
            // Closes the element. If childWriteXml wrote nothing, XmlWriter emits the short
            // self-closing form.
            w.WriteEndElement();
        }
        #endregion

        #region LOAD_FROM_XML
        /// <summary>
        /// Expects the reader to be positioned on this element's start tag. Attributes are read
        /// first, then nested elements are loaded recursively with the same handle. Returns after
        /// consuming this element's end tag, or right after the attributes for an empty element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before attribute navigation, because IsEmptyElement is only meaningful
            // while the reader sits on the element node.
            var isEmpty = r.IsEmptyElement;
            // The handle is set before any field is read, and the same Acihandle, possibly null,
            // is passed to every child.
            this.SetHandle(Acihandle);
            // Visits each attribute once in document order. An element with no attributes skips
            // the loop entirely.
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try block, so one value that fails to parse does not
                // stop the remaining attributes from loading.
                try 
                {
                    // Matching is exact and case-sensitive. An attribute named "DN", for example,
                    // falls through to default.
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
                            // Assigns the inherited dn. The rn case below depends on this having
                            // run first.
                            this.dn = r.Value;
                            break;
                        case "endTs":
                            this.endTs = r.Value;
                            break;
                        case "fail":
                            // Throws on non-numeric or out-of-range text, which sends the
                            // attribute to the catch below.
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
                            // The rn derivation uses dn as it stands at this moment, so it only
                            // works when "dn" appears before "rn" in the element. If "rn" comes
                            // first, dn is still unset and an empty rn stays empty. The derivation
                            // strips the same top-level prefix that WriteXml does.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "runId":
                            this.runId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "startTs":
                            this.startTs = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "try":
                            // "256" or "abc" makes ToByte throw, which stores the raw text in
                            // xtraProperty and keeps @try at its previous value.
                            this.@try = XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            this.ts = r.Value;
                            break;
                default :
                            // Unknown attributes are kept under the name passed through
                            // Utils.FirstCharUpper, so WriteXml does not emit them. If this Add
                            // throws, for example because the key is already present, the catch
                            // stores the value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                    }
                }
                catch 
                {
                    // Handles parse failures from the typed cases and failed Adds from default
                    // alike. The indexer overwrites any existing entry, so for a repeated key the
                    // last value wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
                }
            }

            // An empty element has no content or end tag to consume, so the method returns with
            // the reader still on this element or on its last attribute.
            if (isEmpty)
            {
               return;
            }

            // The first Read moves from the attribute position into the element's content. When
            // the input runs out, Read returns false and the loop ends.
            while (r.Read())
            {
                // Reaching an EndElement here means this element has closed. This holds because
                // each child's LoadFromXml consumes its own end tag before control comes back.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace and comments between children are skipped without being
                    // stored.
                    continue;
                }
                // Builds the child from its element name through ClassFactory, so the child's type
                // is chosen by the tag and not by this class.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so it stays in the collection even if
                // its LoadFromXml throws partway through.
                this.child.Add(child);
                // Hands the reader over to the child, which reads its own attributes and subtree.
                // When the child returns, the reader is ready for this loop's next Read.
                child.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        /// <summary>
        /// Builds the relative name from the pattern recorded in Meta. For example, id "12" gives
        /// "tagInstTask-12"; a null id gives "tagInstTask-" because string.Format renders null as
        /// empty.
        /// </summary>
        public override string MakeRn()
        {
            // This value can differ from the rn field, which LoadFromXml takes from the attribute
            // or from dn. MakeRn reads only id.
            return string.Format("tagInstTask-{0}", this.id);
        }

        /// <summary>
        /// Returns a fixed text regardless of the object's state, parent or dn.
        /// </summary>
        public string MakePDn()
        {
            // The format string has no placeholders, so string.Format returns the literal "None"
            // unchanged.
            return string.Format("None");
        }
    }

}
