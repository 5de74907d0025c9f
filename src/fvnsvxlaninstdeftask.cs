/*
 * Models a read-only task record named by its id and moves it between XML and objects. The static
 * AciPropertyMeta fields and the Meta descriptor describe each attribute: its XML name, access
 * kind, bounds, allowed pattern and listed values. Each instance keeps the loaded values in
 * private fields and exposes them through getters only. LoadFromXml fills those fields from an
 * element's attributes, sends unknown or unparsable attributes to the extra-property bag, and then
 * builds child objects recursively through ClassFactory. WriteXml writes the same attributes back
 * and then hands the children to childWriteXml, and MakeRn rebuilds the relative name from id.
 */
using System;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// Every property here has a getter only, so a value reaches an instance only through
    /// LoadFromXml; an object built with the default constructor keeps null strings and zero
    /// numbers until it is loaded.
    /// </summary>
    public class FvnsVxlanInstDefTask : ManagedObject
    {
        /// <summary>
        /// Holds the single privilege, admin, which is also passed to the Meta descriptor below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Data is given a minimum of 0 and a maximum of 512 through the two uint arguments. The
        /// null pattern and the empty value list leave it otherwise unconstrained.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string)
                                  , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                                  , 0u, 512u
                                  , null
                                  , new string[] { }
                                  , new string[] {"0-4294967295"});

        /// <summary>
        /// Descr passes null for both bounds, so unlike Data it has no range here.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string)
                                  , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                                  , null, null
                                  , null
                                  , new string[] { }
                                  , new string[] {"0-4294967295"});

        /// <summary>
        /// Dn, ODn and Rn share the 0 to 256 bounds. Dn has no backing field in this class and is
        /// read and written through the inherited dn member.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string)
                                  , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                                  , 0u, 256u
                                  , null
                                  , new string[] { }
                                  , new string[] {"0-4294967295"});

        /// <summary>
        /// The timestamp pattern takes a four-digit year, month 01 to 12, day 00 to 31, a T, hour
        /// 00 to 23, and minute and second 00 to 59. It then allows an optional three-digit
        /// fraction and an optional offset written with a plus sign only. The listed values
        /// defaultValue and never may stand in place of a timestamp, and ModTs, StartTs and Ts
        /// repeat this same meta shape.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string)
                                  , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                                  , null, null
                                  , "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?"
, new string[] {"defaultValue", "never"}
                                  , new string[] {"0-4294967295"});

        /// <summary>
        /// Fail is typed uint, which matches the XmlConvert.ToUInt32 parse in LoadFromXml and the
        /// XmlConvert.ToString call in WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint)
                                  , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                                  , null, null
                                  , null
                                  , new string[] { }
                                  , new string[] {"0-4294967295"});

        /// <summary>
        /// Id is the only property with Naming access; its value fills the {id} slot of the Meta rn
        /// format and of MakeRn. Its listed values are AddorDelFvnsInst, defaultValue and none.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string)
                                  , _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming
                                  , null, null
                                  , null
                                  , new string[] { "AddorDelFvnsInst", "defaultValue", "none" }
                                  , new string[] {"0-4294967295"});

        /// <summary>
        /// The error code list here is metadata only, because LoadFromXml stores whatever string
        /// arrives for invErrCode without checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string)
                                  , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                                  , null, null
                                  , null
                                  , new string[] {"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none" }
                                  , new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string)
                                  , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                                  , null, null
                                  , null
                                  , new string[] { }
                                  , new string[] {"0-4294967295"});

        /// <summary>
        /// The InvRslt pattern allows up to 32 listed tokens, each followed by a comma, and then at
        /// most one more token without a comma, so a value can hold up to 33 tokens. For example,
        /// timeout,failure matches as one comma-ended token plus a final token.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string)
                                  , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                                  , null, null
                                  , "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}"
, new string[] { }
                                  , new string[] {"0-4294967295"});

        /// <summary>
        /// LcOwn is described by the listed values only; no bounds or pattern apply.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string)
                                  , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                                  , null, null
                                  , null
                                  , new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}
                                  , new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string)
                                  , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                                  , null, null
                                  , "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?"
, new string[] {"defaultValue", "never"}
                                  , new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string)
                                  , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                                  , 0u, 256u
                                  , null
                                  , new string[] { }
                                  , new string[] {"0-4294967295"});

        /// <summary>
        /// OperSt names a state from the listed set, such as scheduled, processing, completed or
        /// failed. LoadFromXml does not check a loaded value against this set.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string)
                                  , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                                  , null, null
                                  , null
                                  , new string[] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}
                                  , new string[] {"0-4294967295"});

        /// <summary>
        /// OriginMinority lists both the true/false and the yes/no spellings, plus defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string)
                                  , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                                  , null, null
                                  , null
                                  , new string[] {"defaultValue", "false", "no", "true", "yes"}
                                  , new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string)
                                  , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                                  , 0u, 256u
                                  , null
                                  , new string[] { }
                                  , new string[] {"0-4294967295"});

        /// <summary>
        /// RunId is a uint like Fail, and it is parsed and written with XmlConvert in the same way.
        /// </summary>
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint)
                                  , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                                  , null, null
                                  , null
                                  , new string[] { }
                                  , new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string)
                                  , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                                  , null, null
                                  , "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?"
, new string[] {"defaultValue", "never"}
                                  , new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted separated by commas, for example created,modified. Like dn and rn,
        /// status has no backing field here and goes through the inherited member.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string)
                                  , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite
                                  , null, null
                                  , "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
                                  , new string[] { }
                                  , new string[] {"0-4294967295"});

        /// <summary>
        /// Try is a byte, so XmlConvert.ToByte in LoadFromXml rejects values above 255, and the
        /// catch there moves such a value into xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte)
                                  , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                                  , null, null
                                  , null
                                  , new string[] { }
                                  , new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string)
                                  , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
                                  , null, null
                                  , "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?"
, new string[] {"defaultValue", "never"}
                                  , new string[] {"0-4294967295"});

        /// <summary>
        /// Meta ties together the class name, the XML element name fvnsVxlanInstDefTask and the rn
        /// format fvnsVxlanInstDefTask-{id}, along with OutputOnly access and the admin privilege.
        /// Its property array holds twenty entries, one for each meta field above, and none for
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvnsVxlanInstDefTask", "fvnsVxlanInstDefTask", "fvnsVxlanInstDefTask-{id}"
                                      , _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly
                                      , new string[] {}
                                      , new string[] { "admin" }
                                      , new AciPropertyMeta[] {DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});

        /// <summary>
        /// childAction has no meta entry but is still read from and written to XML like the
        /// described attributes.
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
        /// MarkDirty copies this mask into the inherited dirtyMask0, which sets its four low bits
        /// at once.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000fu;

        private static Dictionary<string, int> propertyIndexes;

        /// <summary>
        /// Leaves every field at its default, so calling WriteXml before LoadFromXml writes fail,
        /// runId and try as 0 and the string attributes from null fields.
        /// </summary>
        public FvnsVxlanInstDefTask() : base()
        {
        }

        /// <summary>
        /// Links both directions: the new object records pMo as its parent, and pMo adds the new
        /// object to its own children. pMo is dereferenced here, so it must not be null.
        /// </summary>
        public FvnsVxlanInstDefTask(ManagedObject pMo) : this()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the whole mask instead of combining bits, which marks every field covered by
        /// FLD_MASK0 as dirty in one step.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Unlike the public getters below, this one is protected internal, so only derived types
        /// and the same assembly can read childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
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
        /// On a new object this stays 0 when the fail attribute is absent or fails to parse,
        /// because LoadFromXml then leaves the field untouched.
        /// </summary>
        public uint Fail
        {
            get
            {
                return this.fail;
            }
        }
        
        /// <summary>
        /// This is the naming value that MakeRn embeds in the relative name; it is null until
        /// loaded.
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
        /// Returns the raw comma-separated text as loaded; the meta pattern above is not applied
        /// when it is read.
        /// </summary>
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

        public uint RunId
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
        /// The property is exposed under the plain name Try, while the backing field needs the @
        /// prefix because try is a C# keyword.
        /// </summary>
        public byte Try
        {
            get
            {
                return this.@try;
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
        /// Appends directly to the inherited child collection; unlike the constructor that takes a
        /// parent, it does not set mo's parent.
        /// </summary>
        public void AddChild( ManagedObject mo )
        {
            this.child.Add(mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses fvnsVxlanInstDefTask, the element name from Meta, as the local name.
            WriteXml(w, "fvnsVxlanInstDefTask", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of a clean object produces nothing at all, not even the element or its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Each attribute is written only for WriteXmlOption.All, so any other option gives the
            // bare element plus whatever childWriteXml writes. The attributes are emitted in
            // alphabetical order.
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("data", this.data);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("endTs", this.endTs);
            }
            
            if(option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers without culture, so 1234 is written as 1234 with no
                // group separators.
                w.WriteAttributeString("fail", XmlConvert.ToString(this.fail));
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("id", this.id);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("invErrCode", this.invErrCode);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("invErrDescr", this.invErrDescr);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("invRslt", this.invRslt);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("oDn", this.oDn);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operSt", this.operSt);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("originMinority", this.originMinority);
            }

            if(option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is rebuilt from dn. The regex walks from the
                // start tracking bracket depth in the group d and matches up to the last slash
                // reached at depth zero, so replacing that match with nothing leaves the final
                // segment. For dn uni/tn-a/ap-[x/y] the slash inside brackets is skipped and rn
                // becomes ap-[x/y], while a dn with no slash outside brackets is written
                // unchanged.
                if(string.IsNullOrEmpty(this.rn ) && !string.IsNullOrEmpty(this.dn)){
                    w.WriteAttributeString("rn", System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""));  
                }else{
                    // Otherwise rn is written as stored, even when both rn and dn are empty.
                    w.WriteAttributeString("rn", this.rn);  
                }
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("startTs", this.startTs);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("try", XmlConvert.ToString(this.@try));
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ts", this.ts);
            }
            // Children are written inside this element after all of its attributes, because XML
            // allows no attributes after child content.
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects r to be on this object's start element. It consumes the attributes and, for a
        /// non-empty element, all content up to the matching end tag, leaving r on that end tag.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before the attribute loop, because once the reader moves onto an
            // attribute node, IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;

            // The handle is stored on this object and passed unchanged to every child loaded
            // below.
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                // The try wraps one attribute at a time, so a bad value affects only that
                // attribute and the loop continues with the next one.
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
                            // ToUInt32 throws on text that is not an unsigned 32-bit integer, such
                            // as -1 or abc. The catch then records the raw text, and fail keeps
                            // its earlier value.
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
                            // rn is derived from dn only if the dn attribute was read earlier in
                            // the attribute list; if rn comes before dn, an empty rn stays empty
                            // here.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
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
                            this.@try = XmlConvert.ToByte(r.Value);
                            break;
                        case "ts":
                            this.ts = r.Value;
                            break;

                        default:
                            // Unrecognised attributes are kept in xtraProperty instead of being
                            // dropped, under the name returned by Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A parse failure in the fail, runId or try case lands here. The indexer
                    // assignment then stores or overwrites the raw text under the same adjusted
                    // name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;

                }
            }
            // A self-closing element has no content or end tag to read, so returning here stops
            // the reader from moving past it into the parent's content.
            if (empty) return;
            // Each child's LoadFromXml consumes its own subtree and stops on its own end tag, so
            // the first EndElement seen at this level closes this element.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                // Text, whitespace and comment nodes are skipped; only element nodes become
                // children.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The element name picks the concrete type through ClassFactory, and the child is
                // added to the list before it loads its own attributes and subtree.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For example, an id of AddorDelFvnsInst gives fvnsVxlanInstDefTask-AddorDelFvnsInst.
            // A null id formats as empty text, giving fvnsVxlanInstDefTask- with nothing after the
            // dash.
            return string.Format("fvnsVxlanInstDefTask-{0}", this.id
                                                            );
        }

        public string MakePDn()
        {
            // Returns the fixed text None whatever the object's state; neither dn nor the parent
            // is consulted.
            return string.Format("None");
        }
    }
}
