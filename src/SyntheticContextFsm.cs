/*
 * Holds one record of stage progress for a synthetic context: current and previous stage,
 * operational state, try and fail counts, timestamps and error details. Every value arrives
 * through LoadFromXml, which copies known attributes into private fields, parks unknown or
 * unconvertible ones in xtraProperty, and then builds nested children through ClassFactory. Static
 * AciPropertyMeta fields describe each attribute's type, access kind, value list and pattern, and
 * Meta gathers all 26 of them with the naming pattern that MakeRn fills from id. WriteXml emits
 * the same attribute names as one element followed by its children, so a loaded object can be
 * written out again under the same names.
 */
using System;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Besides the private fields below, the methods use the inherited fields dn, rn, status,
    /// child, xtraProperty and dirtyMask0.
    /// </summary>
    public class SyntheticContextFsm : ManagedObject {
    
        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) with no parent attached,
        /// so LoadFromXml must run before any getter returns data.
        /// </summary>
        public SyntheticContextFsm() {}
    
        //constructor
        public SyntheticContextFsm(ManagedObject pMo) : base() {
            // Links this object to pMo in both directions: first it records pMo as parent, then it
            // adds itself to pMo's collection. A null pMo makes the second call throw
            // NullReferenceException.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
        /// <summary>
        /// Backing fields for the getters below. In this class only LoadFromXml assigns them, and
        /// WriteXml reads them back under the same attribute names. fail, runId and seqId are uint
        /// and _try is a byte, so their attribute text must parse into those ranges. _try carries
        /// an underscore because try is a C# keyword, but its XML name is plain try.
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
        private byte _try;
        private string ts;
    
        /// <summary>
        /// Read-only metadata for currStage. Its value list names Begin, Stage1 to Stage3, Success
        /// and Fail stages for both the Test2 and Test3 ids, plus defaultValue and none.
        /// PrevStageMeta repeats the same list.
        /// </summary>
        public static readonly AciPropertyMeta CurrStageMeta = new AciPropertyMeta("CurrStage", "currStage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
		, null, null, null
	    , new string[] {"Test2Begin","Test2Fail","Test2Stage1","Test2Stage2","Test2Stage3","Test2Success","Test3Begin","Test3Fail","Test3Stage1","Test3Stage2","Test3Stage3","Test3Success","defaultValue","none"
        } 
	    , new string[] {"0-4294967295"});
   	    /// <summary>
   	    /// Like every getter here, this returns the field as loaded, including null when the
   	    /// attribute was absent.
   	    /// </summary>
   	    public string CurrStage { get { return this.currStage; } }
        /// <summary>
        /// Passes the bounds 0 and 512 where most string metas here pass null.
        /// </summary>
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
		, (uint) 0, (uint) 512, null
	    , new string[] {
        } 
	    , new string[] {"0-4294967295"});
   	    public string Data { get { return this.data; } }
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
		, null, null, null
	    , new string[] {
        } 
	    , new string[] {"0-4294967295"});
   	    public string Descr { get { return this.descr; } }
    
        /// <summary>
        /// Dn, ODn and Rn metas each take the bounds 0 and 256 and an empty value list. Dn and Rn
        /// have no getter here because dn and rn are inherited fields.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// The pattern accepts a four-digit year, month 01 to 12, day 00 to 31, a T, hours 00 to
        /// 23, minutes and seconds 00 to 59, an optional three-digit fraction and an optional
        /// offset written with a plus sign. The value list adds defaultValue and never. ModTs,
        /// StartTs and Ts use the identical pattern.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
		, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
	    , new string[] {"defaultValue","never"
        } 
	    , new string[] {"0-4294967295"});
   	    public string EndTs { get { return this.endTs; } }
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
		, null, null, null
	    , new string[] {
        } 
	    , new string[] {"0-4294967295"});
   	    public uint Fail { get { return this.fail; } }
        /// <summary>
        /// The pattern (defaultValue){0,1} admits either an empty string or exactly the word
        /// defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta FlagsMeta = new AciPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
		, null, null, @"(defaultValue){0,1}"
	    , new string[] {
        } 
	    , new string[] {"0-4294967295"});
   	    public string Flags { get { return this.flags; } }
        /// <summary>
        /// The only property with Naming access: MakeRn and the rn pattern in Meta both build the
        /// relative name from it. Its listed values are Test2, Test3, defaultValue and none.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming
		, null, null, null
	    , new string[] {"Test2","Test3","defaultValue","none"
        } 
	    , new string[] {"0-4294967295"});
   	    public string Id { get { return this.id; } }
        /// <summary>
        /// Lists the error codes invErrCode may carry. LoadFromXml stores whatever text arrives
        /// without checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
		, null, null, null
	    , new string[] {"ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none"
        } 
	    , new string[] {"0-4294967295"});
   	    public string InvErrCode { get { return this.invErrCode; } }
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
		, null, null, null
	    , new string[] {
        } 
	    , new string[] {"0-4294967295"});
   	    public string InvErrDescr { get { return this.invErrDescr; } }
        /// <summary>
        /// The pattern allows a comma-separated list: up to 32 tokens each followed by a comma,
        /// then at most one final token. For example, "timeout,failure" matches as one token with
        /// its comma plus one final token.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
		, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}"
	    , new string[] {
        } 
	    , new string[] {"0-4294967295"});
   	    public string InvRslt { get { return this.invRslt; } }
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
		, null, null, null
	    , new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"
        } 
	    , new string[] {"0-4294967295"});
   	    public string LcOwn { get { return this.lcOwn; } }
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
		, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
	    , new string[] {"defaultValue","never"
        } 
	    , new string[] {"0-4294967295"});
   	    public string ModTs { get { return this.modTs; } }
    
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {}, new string[] {"0-4294967295"});
   	    public string ODn { get { return this.oDn; } }
    
        /// <summary>
        /// Value list for operSt, covering scheduled, processing, completed, failed, cancelled,
        /// suspended and related states.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
		, null, null, null
	    , new string[] {"cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended"
        } 
	    , new string[] {"0-4294967295"});
   	    public string OperSt { get { return this.operSt; } }
        /// <summary>
        /// Accepts both the true/false and the yes/no spellings, plus defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
		, null, null, null
	    , new string[] {"defaultValue","false","no","true","yes"
        } 
	    , new string[] {"0-4294967295"});
   	    public string OriginMinority { get { return this.originMinority; } }
        public static readonly AciPropertyMeta PrevStageMeta = new AciPropertyMeta("PrevStage", "prevStage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
		, null, null, null
	    , new string[] {"Test2Begin","Test2Fail","Test2Stage1","Test2Stage2","Test2Stage3","Test2Success","Test3Begin","Test3Fail","Test3Stage1","Test3Stage2","Test3Stage3","Test3Success","defaultValue","none"
        } 
	    , new string[] {"0-4294967295"});
   	    public string PrevStage { get { return this.prevStage; } }
        /// <summary>
        /// The only property whose range entry is 0-100 rather than 0-4294967295. Its field is
        /// still a string, so the number is read and written as text.
        /// </summary>
        public static readonly AciPropertyMeta ProgrMeta = new AciPropertyMeta("Progr", "progr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
		, null, null, null
	    , new string[] {"defaultValue"
        } 
	    , new string[] {"0-100"});
   	    public string Progr { get { return this.progr; } }
    
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// RunId and SeqId are typed uint, so LoadFromXml parses them with XmlConvert.ToUInt32.
        /// </summary>
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
		, null, null, null
	    , new string[] {
        } 
	    , new string[] {"0-4294967295"});
   	    public uint RunId { get { return this.runId; } }
        public static readonly AciPropertyMeta SeqIdMeta = new AciPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
		, null, null, null
	    , new string[] {
        } 
	    , new string[] {"0-4294967295"});
   	    public uint SeqId { get { return this.seqId; } }
        public static readonly AciPropertyMeta StageDescrMeta = new AciPropertyMeta("StageDescr", "stageDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
		, null, null, null
	    , new string[] {
        } 
	    , new string[] {"0-4294967295"});
   	    public string StageDescr { get { return this.stageDescr; } }
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
		, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
	    , new string[] {"defaultValue","never"
        } 
	    , new string[] {"0-4294967295"});
   	    public string StartTs { get { return this.startTs; } }
        /// <summary>
        /// Status is the only ReadWrite property and has no getter here. Its pattern admits up to
        /// three of created, modified and deleted joined by commas, e.g. "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite
		, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
	    , new string[] {
        } 
	    , new string[] {"0-4294967295"});
    
        /// <summary>
        /// The type is byte while the range entry reaches 0-4294967295. On load, XmlConvert.ToByte
        /// rejects anything above 255, and that text goes to xtraProperty instead.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
		, null, null, null
	    , new string[] {
        } 
	    , new string[] {"0-4294967295"});
   	    public byte Try { get { return this._try; } }
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly
		, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
	    , new string[] {"defaultValue","never"
        } 
	    , new string[] {"0-4294967295"});
   	    public string Ts { get { return this.ts; } }
    
        /// <summary>
        /// Mask value that MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
    
        /// <summary>
        /// Assigns the mask rather than ORing it in, so the low four bits of dirtyMask0 are set and
        /// any higher bits are cleared. WriteXml consults IsDirty only in Dirty mode.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0; 
        }
    
        /// <summary>
        /// Gathers all 26 property metas with the class name, the rn pattern
        /// "syntheticContextFsm-{id}", OutputOnly access, the name SyntheticContextContext and the
        /// admin privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SyntheticContextFsm", "syntheticContextFsm", "syntheticContextFsm-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"SyntheticContextContext"}, new string[] {"admin"}, new AciPropertyMeta[] {CurrStageMeta, DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, FlagsMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, PrevStageMeta, ProgrMeta, RnMeta, RunIdMeta, SeqIdMeta, StageDescrMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta});

        /// <summary>
        /// Read-only access to the childAction attribute, which is set only by LoadFromXml and
        /// written back by WriteXml.
        /// </summary>
        protected internal string ChildAction {
            get { return this.childAction; }
        }
        /*
         * method to add child managed object
         */
        public void AddChild(ManagedObject mo) { this.child.Add(mo); }

        /// <summary>
        /// Uses the fixed element name "syntheticContextFsm", the same name Meta carries.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "syntheticContextFsm",option);
        }
        /// <summary>
        /// In Dirty mode a clean object writes nothing at all. Every attribute below is guarded by
        /// option == All, so any other option, Dirty included, writes only the element wrapper and
        /// what childWriteXml emits. Attributes come out in alphabetical order, followed by the
        /// children and then the closing tag.
        /// </summary>
        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction",childAction);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("currStage",currStage);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("data",data);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("descr",descr);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn",dn);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("endTs",endTs);
            }
            if(WriteXmlOption.All == option)
            {
                // Numbers go through XmlConvert.ToString for culture-invariant text, matching the
                // XmlConvert.ToUInt32 and ToByte calls used on load.
                w.WriteAttributeString("fail",XmlConvert.ToString(fail));
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("flags",flags);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("id",id);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("invErrCode",invErrCode);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("invErrDescr",invErrDescr);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("invRslt",invRslt);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lcOwn",lcOwn);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs",modTs);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("oDn",oDn);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("operSt",operSt);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("originMinority",originMinority);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("prevStage",prevStage);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("progr",progr);
            }
            if(WriteXmlOption.All == option)
            {
                // When rn is null or empty but dn is set, rn is derived from dn. The
                // balancing-group regex removes the longest leading part that ends in a slash
                // lying outside square brackets. For example,
                // "uni/a-[x/y]/syntheticContextFsm-Test2" gives "syntheticContextFsm-Test2",
                // because the slash inside the brackets is not counted. If dn has no such slash,
                // Replace returns dn unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("runId",XmlConvert.ToString(runId));
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("seqId",XmlConvert.ToString(seqId));
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("stageDescr",stageDescr);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("startTs",startTs);
            }
            if(WriteXmlOption.All == option)
            {
                // status is an inherited field and is written even though its meta is the only
                // ReadWrite one.
                w.WriteAttributeString("status",status);
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("try",XmlConvert.ToString(_try));
            }
            if(WriteXmlOption.All == option)
            {
                w.WriteAttributeString("ts",ts);
            }
            // Passes the same option on, then closes the element, so children appear nested inside
            // this element.
            childWriteXml(w,option);
            w.WriteEndElement();
        }
       /// <summary>
       /// Expects the reader positioned on this object's start element, and returns with the reader
       /// on this element's closing tag or, for an empty element, on its last attribute.
       /// </summary>
       public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before MoveToNextAttribute moves the reader onto an
            // attribute, where it no longer describes the element.
            bool frmHandle = r.IsEmptyElement;
            // The same handle is passed down to every child loaded below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    // Each attribute is matched by exact, case-sensitive name. A repeated known
                    // attribute simply overwrites the field with the later value.
                    switch (r.Name) {
                    case "childAction": {
                        this.childAction = r.Value;
                        break;
                    }
                    case "currStage": {
                        this.currStage = r.Value;
                        break;
                    }
                    case "data": {
                        this.data = r.Value;
                        break;
                    }
                    case "descr": {
                        this.descr = r.Value;
                        break;
                    }
                    case "dn": {
                        this.dn = r.Value;
                        break;
                    }
                    case "endTs": {
                        this.endTs = r.Value;
                        break;
                    }
                    case "fail": {
                        // XmlConvert.ToUInt32 throws on text that is not a whole number from 0 to
                        // 4294967295, e.g. "-1". The catch below then keeps the raw text in
                        // xtraProperty, and fail keeps its previous value.
                        this.fail = XmlConvert.ToUInt32(r.Value);
                        break;
                    }
                    case "flags": {
                        this.flags = r.Value;
                        break;
                    }
                    case "id": {
                        this.id = r.Value;
                        break;
                    }
                    case "invErrCode": {
                        this.invErrCode = r.Value;
                        break;
                    }
                    case "invErrDescr": {
                        this.invErrDescr = r.Value;
                        break;
                    }
                    case "invRslt": {
                        this.invRslt = r.Value;
                        break;
                    }
                    case "lcOwn": {
                        this.lcOwn = r.Value;
                        break;
                    }
                    case "modTs": {
                        this.modTs = r.Value;
                        break;
                    }
                    case "oDn": {
                        this.oDn = r.Value;
                        break;
                    }
                    case "operSt": {
                        this.operSt = r.Value;
                        break;
                    }
                    case "originMinority": {
                        this.originMinority = r.Value;
                        break;
                    }
                    case "prevStage": {
                        this.prevStage = r.Value;
                        break;
                    }
                    case "progr": {
                        this.progr = r.Value;
                        break;
                    }
                    case "rn": {
                        // Depends on attribute order: dn must appear earlier in the same element,
                        // otherwise dn is not yet set by this call and an empty rn stays empty.
                        // The regex is the same one WriteXml uses.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    }
                    case "runId": {
                        this.runId = XmlConvert.ToUInt32(r.Value);
                        break;
                    }
                    case "seqId": {
                        this.seqId = XmlConvert.ToUInt32(r.Value);
                        break;
                    }
                    case "stageDescr": {
                        this.stageDescr = r.Value;
                        break;
                    }
                    case "startTs": {
                        this.startTs = r.Value;
                        break;
                    }
                    case "status": {
                        this.status = r.Value;
                        break;
                    }
                    case "try": {
                        // ToByte accepts only 0 to 255, so "300" throws and the text ends up in
                        // xtraProperty.
                        this._try = XmlConvert.ToByte(r.Value);
                        break;
                    }
                    case "ts": {
                        this.ts = r.Value;
                        break;
                    }
                    default: {
                        // Unknown attributes are kept under a key made by Utils.FirstCharUpper, so
                        // they survive loading, but WriteXml above writes no attribute from them.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                    }
                } catch (Exception) {
                    // Any conversion failure, or an Add above that throws, lands here. The indexer
                    // both adds and overwrites, so the same name arriving twice does not escape as
                    // an exception.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children, so loading ends once the attributes are
            // read.
            if (frmHandle) {
                return;
            }
            // Reads forward until the first EndElement and treats it as this object's own closing
            // tag. That holds only if each child's LoadFromXml consumes up to its own end tag
            // before returning. Text, whitespace and comment nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
		if (r.NodeType != XmlNodeType.Element) {
		    continue;
		}
                // ClassFactory turns the element name into a new object, and the cast throws
                // InvalidCastException if the result is not an AciBase. The child is added to the
                // list before it loads, so it stays attached even if its own loading throws
                // partway.
                AciBase aciobj = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(aciobj);
                aciobj.LoadFromXml(r, Acihandle);
            }
        }
    
        /// <summary>
        /// Fills the naming pattern from id, e.g. id "Test2" gives "syntheticContextFsm-Test2". A
        /// null id yields just "syntheticContextFsm-", because string.Format writes null as empty.
        /// </summary>
        public override string MakeRn() {
            return string.Format("syntheticContextFsm-{0}", id);
        }

	/// <summary>
	/// Returns the fixed text "None" whatever the object's state. A format string without
	/// placeholders comes back unchanged.
	/// </summary>
	public string MakePDn() {
		return string.Format("None");
	}
        /// <summary>
        /// Holds the same privilege as Meta's list. The two arrays are separate objects, so
        /// changing one leaves the other as it was.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
    }
}
