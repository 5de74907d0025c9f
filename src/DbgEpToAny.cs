/*
 * Holds one read-only record of admit and drop counters, timestamps and naming keys, filled from
 * an XML element and written back out as one. LoadFromXml copies each known attribute into its
 * field, stores unknown or unparsable attributes in the inherited xtraProperty store, then builds
 * child objects through ClassFactory until it reaches its own end element. WriteXml walks the same
 * attributes in the other direction and hands the children to childWriteXml. The six Naming-access
 * properties are the inputs that MakeRn formats into the relative name, and the static
 * AciPropertyMeta fields, gathered into Meta, describe each attribute's XML name, type, access and
 * allowed values. The properties expose getters only; within this class the fields are assigned
 * only by the two-argument constructor (src) and by LoadFromXml.
 */
using System;
using System.Collections.Generic;
using Microsoft.CSharp.RuntimeBinder;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Source endpoint tracking information
    /// </summary>
    public class DbgEpToAny : ManagedObject
    {
        /// <summary>
        /// Local admitRxB value.
        /// </summary>
        private ulong admitRxB;
       
        /// <summary>
        /// Local admitRxP value.
        /// </summary>
        private ulong admitRxP;
       
        /// <summary>
        /// Local admitTotRxB value.
        /// </summary>
        private ulong admitTotRxB;
       
        /// <summary>
        /// Local admitTotRxP value.
        /// </summary>
        private ulong admitTotRxP;
       
        /// <summary>
        /// Local admitTotTxB value.
        /// </summary>
        private ulong admitTotTxB;
       
        /// <summary>
        /// Local admitTotTxP value.
        /// </summary>
        private ulong admitTotTxP;
       
        /// <summary>
        /// Local admitTxB value.
        /// </summary>
        private ulong admitTxB;
       
        /// <summary>
        /// Local admitTxP value.
        /// </summary>
        private ulong admitTxP;
       
        /// <summary>
        /// Local childAction value.
        /// </summary>
        private string childAction;
       
        /// <summary>
        /// Local createTs value.
        /// </summary>
        private string createTs;
       
        /// <summary>
        /// Local dropRxB value.
        /// </summary>
        private ulong dropRxB;
       
        /// <summary>
        /// Local dropRxP value.
        /// </summary>
        private ulong dropRxP;
       
        /// <summary>
        /// Local dropTotRxB value.
        /// </summary>
        private ulong dropTotRxB;
       
        /// <summary>
        /// Local dropTotRxP value.
        /// </summary>
        private ulong dropTotRxP;
       
        /// <summary>
        /// Local dropTotTxB value.
        /// </summary>
        private ulong dropTotTxB;
       
        /// <summary>
        /// Local dropTotTxP value.
        /// </summary>
        private ulong dropTotTxP;
       
        /// <summary>
        /// Local dropTxB value.
        /// </summary>
        private ulong dropTxB;
       
        /// <summary>
        /// Local dropTxP value.
        /// </summary>
        private ulong dropTxP;
       
        /// <summary>
        /// Local filtEnt value.
        /// </summary>
        private string filtEnt;
       
        /// <summary>
        /// Local firstCollTs value.
        /// </summary>
        private string firstCollTs;
       
        /// <summary>
        /// Local lastCollTs value.
        /// </summary>
        private string lastCollTs;
       
        /// <summary>
        /// Local lcOwn value.
        /// </summary>
        private string lcOwn;
       
        /// <summary>
        /// Local localNodeId value.
        /// </summary>
        private string localNodeId;
       
        /// <summary>
        /// Local modTs value.
        /// </summary>
        private string modTs;
       
        /// <summary>
        /// Local ruleId value.
        /// </summary>
        private ulong ruleId;
       
        /// <summary>
        /// Local ruleId2 value.
        /// </summary>
        private string ruleId2;
       
        /// <summary>
        /// Local ruleName value.
        /// </summary>
        private string ruleName;
       
        /// <summary>
        /// Local seqNo value.
        /// </summary>
        private string seqNo;
       
        /// <summary>
        /// Local src value.
        /// </summary>
        private string src;
       
        /// <summary>
        /// Local tenantName value.
        /// </summary>
        private string tenantName;
       
        /// <summary>
        /// Local type value.
        /// </summary>
        private string type;

        /// <summary>
        /// Access privileges.
        /// </summary>
        public static string[] AccessPrivilege = { "admin","tenant-connectivity-mgmt","tenant-connectivity-util" };

        /// <summary>
        /// Mask applied to the dirty flags when all properties are marked dirty.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// Holder for meta info about properties of DbgEpToAny type. 
        /// </summary>
        public static readonly AciPropertyMeta AdmitRxBMeta = new AciPropertyMeta("AdmitRxB", "admitRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Each counter entry pairs an attribute name with ulong and ReadOnly access, gives no
        /// pattern or value list, and passes the single range string 0-4294967295. LoadFromXml does
        /// not check that range: it accepts anything that fits a ulong, so an attribute value of
        /// 4294967296 is stored as-is, while a value above the ulong maximum or a negative one
        /// fails to parse and goes to xtraProperty instead.
        /// </summary>
        public static readonly AciPropertyMeta AdmitRxPMeta = new AciPropertyMeta("AdmitRxP", "admitRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitTotRxBMeta = new AciPropertyMeta("AdmitTotRxB", "admitTotRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitTotRxPMeta = new AciPropertyMeta("AdmitTotRxP", "admitTotRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitTotTxBMeta = new AciPropertyMeta("AdmitTotTxB", "admitTotTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitTotTxPMeta = new AciPropertyMeta("AdmitTotTxP", "admitTotTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitTxBMeta = new AciPropertyMeta("AdmitTxB", "admitTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitTxPMeta = new AciPropertyMeta("AdmitTxP", "admitTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The timestamp pattern requires a four-digit year, month 01-12, day 00-31, hour 00-23,
        /// minutes and seconds 00-59, an optional three-digit fraction, and an optional offset that
        /// may only begin with '+'. A '-' offset or a trailing 'Z' does not fit the pattern.
        /// LoadFromXml does not apply it; the raw attribute text is stored.
        /// </summary>
        public static readonly AciPropertyMeta CreateTsMeta = new AciPropertyMeta("CreateTs", "createTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn has no field in this class; the entry describes the inherited dn value that WriteXml
        /// and LoadFromXml read and write. It passes 0 and 256 where most entries here pass null,
        /// as the Rn and Src entries also do.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropRxBMeta = new AciPropertyMeta("DropRxB", "dropRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropRxPMeta = new AciPropertyMeta("DropRxP", "dropRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTotRxBMeta = new AciPropertyMeta("DropTotRxB", "dropTotRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTotRxPMeta = new AciPropertyMeta("DropTotRxP", "dropTotRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTotTxBMeta = new AciPropertyMeta("DropTotTxB", "dropTotTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTotTxPMeta = new AciPropertyMeta("DropTotTxP", "dropTotTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTxBMeta = new AciPropertyMeta("DropTxB", "dropTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTxPMeta = new AciPropertyMeta("DropTxP", "dropTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// FiltEnt is one of the six Naming entries; its pattern allows 1 to 16 characters drawn
        /// from letters, digits, '-', '.', ':' and '_'. MakeRn places this value last in the
        /// relative name.
        /// </summary>
        public static readonly AciPropertyMeta FiltEntMeta = new AciPropertyMeta("FiltEnt", "filtEnt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FirstCollTsMeta = new AciPropertyMeta("FirstCollTs", "firstCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollTsMeta = new AciPropertyMeta("LastCollTs", "lastCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The string list names the only values this entry expects for lcOwn; LoadFromXml stores
        /// whatever text arrives without comparing it against the list.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// LocalNodeId is a Naming property kept as a string even though its range string is
        /// 1-16000 rather than the 0-4294967295 used everywhere else in this class; its only listed
        /// value is defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta LocalNodeIdMeta = new AciPropertyMeta("LocalNodeId", "localNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16000" });
        /// <summary>
        /// ModTs shares the timestamp pattern and also lists defaultValue and never, so besides a
        /// timestamp the attribute may carry either of those words.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Rn, like Dn, maps to an inherited value. When rn arrives empty, WriteXml and LoadFromXml
        /// derive it from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// RuleId is numeric and parsed with XmlConvert.ToUInt64, while RuleId2 on the next line is
        /// kept as raw text.
        /// </summary>
        public static readonly AciPropertyMeta RuleIdMeta = new AciPropertyMeta("RuleId", "ruleId", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RuleId2Meta = new AciPropertyMeta("RuleId2", "ruleId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RuleNameMeta = new AciPropertyMeta("RuleName", "ruleName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SrcMeta = new AciPropertyMeta("Src", "src", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite entry. Its pattern accepts up to two comma-terminated words
        /// from created, modified and deleted, followed by at most one more, so "created,modified"
        /// fits and so does an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// TenantName uses the same 1-to-16-character pattern as FiltEnt and RuleName and becomes
        /// the first value in the relative name.
        /// </summary>
        public static readonly AciPropertyMeta TenantNameMeta = new AciPropertyMeta("TenantName", "tenantName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Type is a Naming property whose expected values are the listed flow kinds. MakeRn
        /// inserts it unchanged, so the relative name's third segment comes from this list.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "anyToEp", "apDdEpgToEpg", "apEpgToEpg", "defaultValue", "epToAny", "epToEp", "epToEpg", "epToIp", "epgToEp", "epgToEpg", "epgToEpgDdEpToEp", "epgToIp", "expert", "fiveTuple", "ipToEp", "ipToEpg", "tnDdEpgToEpg", "unknown" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The naming template mirrors MakeRn: tenantName, ruleName, type, localNodeId, src and
        /// filtEnt in that order, with src written inside square brackets ({[Src]}). The privilege
        /// strings repeat AccessPrivilege as a separate array, so editing one leaves the other
        /// unchanged. The property array includes Dn, Rn and Status, which map to inherited values
        /// rather than fields declared here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgEpToAny", "dbgEpToAny", "epToAny-tn-{tenantName}-r-{ruleName}-{type}-l-{localNodeId}-s-{[Src]}-e-{filtEnt}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "tenant-connectivity-mgmt", "tenant-connectivity-util" }, new AciPropertyMeta[] {     AdmitRxBMeta,     AdmitRxPMeta,     AdmitTotRxBMeta,     AdmitTotRxPMeta,     AdmitTotTxBMeta,     AdmitTotTxPMeta,     AdmitTxBMeta,     AdmitTxPMeta,     CreateTsMeta,     DnMeta,     DropRxBMeta,     DropRxPMeta,     DropTotRxBMeta,     DropTotRxPMeta,     DropTotTxBMeta,     DropTotTxPMeta,     DropTxBMeta,     DropTxPMeta,     FiltEntMeta,     FirstCollTsMeta,     LastCollTsMeta,     LcOwnMeta,     LocalNodeIdMeta,     ModTsMeta,     RnMeta,     RuleIdMeta,     RuleId2Meta,     RuleNameMeta,     SeqNoMeta,     SrcMeta,     StatusMeta,     TenantNameMeta,     TypeMeta, });
        
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Local admitRxB property.
        /// </summary>
        public ulong AdmitRxB
        {
            // No setter: admitRxB changes only when LoadFromXml reads an admitRxB attribute, and
            // stays at the ulong default of 0 until then. The other counter properties below
            // follow the same rule.
            get
            {
                return this.admitRxB;
            }
            
        }
        
        /// <summary>
        /// Local admitRxP property.
        /// </summary>
        public ulong AdmitRxP
        {
            get
            {
                return this.admitRxP;
            }
            
        }
        
        /// <summary>
        /// Local admitTotRxB property.
        /// </summary>
        public ulong AdmitTotRxB
        {
            get
            {
                return this.admitTotRxB;
            }
            
        }
        
        /// <summary>
        /// Local admitTotRxP property.
        /// </summary>
        public ulong AdmitTotRxP
        {
            get
            {
                return this.admitTotRxP;
            }
            
        }
        
        /// <summary>
        /// Local admitTotTxB property.
        /// </summary>
        public ulong AdmitTotTxB
        {
            get
            {
                return this.admitTotTxB;
            }
            
        }
        
        /// <summary>
        /// Local admitTotTxP property.
        /// </summary>
        public ulong AdmitTotTxP
        {
            get
            {
                return this.admitTotTxP;
            }
            
        }
        
        /// <summary>
        /// Local admitTxB property.
        /// </summary>
        public ulong AdmitTxB
        {
            get
            {
                return this.admitTxB;
            }
            
        }
        
        /// <summary>
        /// Local admitTxP property.
        /// </summary>
        public ulong AdmitTxP
        {
            get
            {
                return this.admitTxP;
            }
            
        }
        
        /// <summary>
        /// Local childAction property.
        /// </summary>
        protected internal string ChildAction
        {
            // ChildAction is protected internal, unlike the public properties around it, yet
            // WriteXml still emits childAction whenever it writes all attributes.
            get
            {
                return this.childAction;
            }
            
        }
        
        /// <summary>
        /// Local createTs property.
        /// </summary>
        public string CreateTs
        {
            get
            {
                return this.createTs;
            }
            
        }
        
        /// <summary>
        /// Local dropRxB property.
        /// </summary>
        public ulong DropRxB
        {
            get
            {
                return this.dropRxB;
            }
            
        }
        
        /// <summary>
        /// Local dropRxP property.
        /// </summary>
        public ulong DropRxP
        {
            get
            {
                return this.dropRxP;
            }
            
        }
        
        /// <summary>
        /// Local dropTotRxB property.
        /// </summary>
        public ulong DropTotRxB
        {
            get
            {
                return this.dropTotRxB;
            }
            
        }
        
        /// <summary>
        /// Local dropTotRxP property.
        /// </summary>
        public ulong DropTotRxP
        {
            get
            {
                return this.dropTotRxP;
            }
            
        }
        
        /// <summary>
        /// Local dropTotTxB property.
        /// </summary>
        public ulong DropTotTxB
        {
            get
            {
                return this.dropTotTxB;
            }
            
        }
        
        /// <summary>
        /// Local dropTotTxP property.
        /// </summary>
        public ulong DropTotTxP
        {
            get
            {
                return this.dropTotTxP;
            }
            
        }
        
        /// <summary>
        /// Local dropTxB property.
        /// </summary>
        public ulong DropTxB
        {
            get
            {
                return this.dropTxB;
            }
            
        }
        
        /// <summary>
        /// Local dropTxP property.
        /// </summary>
        public ulong DropTxP
        {
            get
            {
                return this.dropTxP;
            }
            
        }
        
        /// <summary>
        /// Local filtEnt property.
        /// </summary>
        public string FiltEnt
        {
            get
            {
                return this.filtEnt;
            }
            
        }
        
        /// <summary>
        /// Local firstCollTs property.
        /// </summary>
        public string FirstCollTs
        {
            get
            {
                return this.firstCollTs;
            }
            
        }
        
        /// <summary>
        /// Local lastCollTs property.
        /// </summary>
        public string LastCollTs
        {
            get
            {
                return this.lastCollTs;
            }
            
        }
        
        /// <summary>
        /// Local lcOwn property.
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
            
        }
        
        /// <summary>
        /// Local localNodeId property.
        /// </summary>
        public string LocalNodeId
        {
            // Returned as the raw attribute string; no numeric conversion or range check happens
            // on the way in or out.
            get
            {
                return this.localNodeId;
            }
            
        }
        
        /// <summary>
        /// Local modTs property.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
            
        }
        
        /// <summary>
        /// Local ruleId property.
        /// </summary>
        public ulong RuleId
        {
            // A ruleId attribute that fails ToUInt64 parsing leaves this at its previous value,
            // and the text is kept in xtraProperty instead.
            get
            {
                return this.ruleId;
            }
            
        }
        
        /// <summary>
        /// Local ruleId2 property.
        /// </summary>
        public string RuleId2
        {
            get
            {
                return this.ruleId2;
            }
            
        }
        
        /// <summary>
        /// Local ruleName property.
        /// </summary>
        public string RuleName
        {
            get
            {
                return this.ruleName;
            }
            
        }
        
        /// <summary>
        /// Local seqNo property.
        /// </summary>
        public string SeqNo
        {
            get
            {
                return this.seqNo;
            }
            
        }
        
        /// <summary>
        /// Local src property.
        /// </summary>
        public string Src
        {
            // src is the only field a constructor can set; otherwise it comes from the src
            // attribute in LoadFromXml.
            get
            {
                return this.src;
            }
            
        }
        
        /// <summary>
        /// Local tenantName property.
        /// </summary>
        public string TenantName
        {
            get
            {
                return this.tenantName;
            }
            
        }
        
        /// <summary>
        /// Local type property.
        /// </summary>
        public string Type
        {
            // Type shadows nothing in the base class here, but inside this class the name refers
            // to this string property, not to System.Type, so metadata code uses typeof(...)
            // explicitly.
            get
            {
                return this.type;
            }
            
        }

        public override void MarkDirty()
        {
            // Replaces the whole dirty mask with FLD_MASK0 (0xf) rather than adding bits to it, so
            // any earlier per-field bits are overwritten by the all-set value that IsDirty later
            // consults.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Constructor for DbgEpToAny class.
        /// </summary>
        public DbgEpToAny()
        {
        }
        
        /// <summary>
        /// Constructor for DbgEpToAny class.
        /// </summary>
        public DbgEpToAny(ManagedObject pMo)
        {
            // The parent link is set before this object is handed to the parent, so pMo already
            // sees a fully linked child when AddManagedObject runs. pMo must not be null, because
            // AddManagedObject is then invoked on it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Constructor for DbgEpToAny class.
        /// </summary>
        /// <param name="pMo">Parent managed object</param>
        /// <param name="src">Initial value of the Src property.</param>
        public DbgEpToAny(ManagedObject pMo, string src)
        {
            // Same parent registration as the one-argument constructor; src is assigned only
            // afterwards, so at the moment of registration every naming field is still null.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Only src is set here; the other five naming fields stay null, and String.Format in
            // MakeRn renders them as empty text. For example, src "s1" alone gives
            // "epToAny-tn--r---l--s-[s1]-e-".
            this.src = src;
        }

        /// <summary>
        /// Append a child management object to this management object.
        /// </summary>
        /// <param name="mo">A child management object.</param>
        public void AddChild(ManagedObject mo)
        {
            // The double cast through object compiles for any ManagedObject, but it throws
            // InvalidCastException at run time if mo is not an AciBase.
            this.child.Add((AciBase)(object)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "dbgEpToAny", the same XML name given in Meta and the element name that
            // LoadFromXml's ClassFactory lookup receives for this class when children are read.
            WriteXml(w, "dbgEpToAny", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object that is not dirty writes nothing at all: no element, no
            // attributes and no children.
            if(option == WriteXmlOption.Dirty)
            {
                if(!IsDirty())
                {
                    return;
                }
            }
            // Every attribute below is guarded by option == All. A dirty object written in Dirty
            // mode, or any write in another mode, therefore produces an element that carries no
            // attributes and holds only its children.
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All)
            {
                // Counters go through XmlConvert.ToString, which gives culture-independent digits
                // that XmlConvert.ToUInt64 in LoadFromXml can parse back.
                w.WriteAttributeString("admitRxB", XmlConvert.ToString(this.admitRxB));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitRxP", XmlConvert.ToString(this.admitRxP));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitTotRxB", XmlConvert.ToString(this.admitTotRxB));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitTotRxP", XmlConvert.ToString(this.admitTotRxP));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitTotTxB", XmlConvert.ToString(this.admitTotTxB));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitTotTxP", XmlConvert.ToString(this.admitTotTxP));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitTxB", XmlConvert.ToString(this.admitTxB));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitTxP", XmlConvert.ToString(this.admitTxP));
            }
            if(option == WriteXmlOption.All)
            {
                // String fields are passed directly; a null field writes the attribute with an
                // empty value rather than omitting it.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("createTs", this.createTs);
            }
            if(option == WriteXmlOption.All)
            {
                // dn is written before rn, the same order LoadFromXml depends on when rn must be
                // derived from dn.
                w.WriteAttributeString("dn", this.dn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropRxB", XmlConvert.ToString(this.dropRxB));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropRxP", XmlConvert.ToString(this.dropRxP));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTotRxB", XmlConvert.ToString(this.dropTotRxB));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTotRxP", XmlConvert.ToString(this.dropTotRxP));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTotTxB", XmlConvert.ToString(this.dropTotTxB));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTotTxP", XmlConvert.ToString(this.dropTotTxP));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTxB", XmlConvert.ToString(this.dropTxB));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTxP", XmlConvert.ToString(this.dropTxP));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("filtEnt", this.filtEnt);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("firstCollTs", this.firstCollTs);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollTs", this.lastCollTs);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("localNodeId", this.localNodeId);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(option == WriteXmlOption.All)
            {
                // When rn is empty but dn is not, rn is rebuilt from dn. The pattern counts '['
                // and ']' with a balancing group and matches up to the last '/' that lies outside
                // all brackets; that prefix is removed. For example, dn
                // "uni/tn-a/epToAny-tn-a-r-b-x-l-1-s-[p/q]-e-f" becomes
                // "epToAny-tn-a-r-b-x-l-1-s-[p/q]-e-f", keeping the slash inside the brackets.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ruleId", XmlConvert.ToString(this.ruleId));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ruleId2", this.ruleId2);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ruleName", this.ruleName);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("seqNo", this.seqNo);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("src", this.src);
            }
            if(option == WriteXmlOption.All)
            {
                // status maps to an inherited value; it is written like the declared fields, only
                // in All mode.
                w.WriteAttributeString("status", this.status);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tenantName", this.tenantName);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", this.type);
            }
            // Children receive the same option, so in Dirty mode each child decides for itself
            // whether it writes anything.
            childWriteXml(w, option);
            // Closes the element opened above after the children, so child elements nest inside
            // this one.
            w.WriteEndElement();
        }

        /// <summary>
        /// Load this instance from XML.
        /// </summary>
        /// <param name="r">The XmlReader instance.</param>
        /// <param name="Acihandle">AciHandle object.</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes, because once the reader is on an attribute
            // node IsEmptyElement no longer describes the element; a self-closing element must
            // skip the child loop.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any parsing, so it is in place even if the element
            // carries no attributes; the same handle is passed to every child below.
            this.SetHandle(Acihandle);
            // Walks every attribute once. Each known name overwrites its field, so if a name
            // repeats, the last value wins.
            while (r.MoveToNextAttribute()) {
                // The try covers each attribute separately: a bad value affects only that
                // attribute, and the loop continues with the next one.
                try {
                    switch (r.Name) {
                    case "admitRxB":
                        // XmlConvert.ToUInt64 throws on empty, non-numeric, negative or too-large
                        // text; the catch below then keeps the raw text in xtraProperty and leaves
                        // admitRxB unchanged.
                        this.admitRxB = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "admitRxP":
                        this.admitRxP = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "admitTotRxB":
                        this.admitTotRxB = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "admitTotRxP":
                        this.admitTotRxP = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "admitTotTxB":
                        this.admitTotTxB = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "admitTotTxP":
                        this.admitTotTxP = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "admitTxB":
                        this.admitTxB = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "admitTxP":
                        this.admitTxP = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "createTs":
                        this.createTs = r.Value;
                        break;
                    case "dn":
                        // dn is taken as given. Its position among the attributes matters for the
                        // rn case below.
                        this.dn = r.Value;
                        break;
                    case "dropRxB":
                        this.dropRxB = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropRxP":
                        this.dropRxP = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropTotRxB":
                        this.dropTotRxB = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropTotRxP":
                        this.dropTotRxP = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropTotTxB":
                        this.dropTotTxB = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropTotTxP":
                        this.dropTotTxP = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropTxB":
                        this.dropTxB = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropTxP":
                        this.dropTxP = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "filtEnt":
                        this.filtEnt = r.Value;
                        break;
                    case "firstCollTs":
                        this.firstCollTs = r.Value;
                        break;
                    case "lastCollTs":
                        this.lastCollTs = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "localNodeId":
                        this.localNodeId = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "rn":
                        // The fallback only works if dn was already read, since attributes are
                        // handled in document order: with rn="" before dn, rn stays empty. If no
                        // rn attribute is present, this case never runs and rn keeps its previous
                        // value.
                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "ruleId":
                        this.ruleId = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "ruleId2":
                        this.ruleId2 = r.Value;
                        break;
                    case "ruleName":
                        this.ruleName = r.Value;
                        break;
                    case "seqNo":
                        this.seqNo = r.Value;
                        break;
                    case "src":
                        this.src = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "tenantName":
                        this.tenantName = r.Value;
                        break;
                    case "type":
                        this.type = r.Value;
                        break;
                    default:
                        // Unknown attribute names are stored under their name with the first
                        // character upper-cased, matching the capitalised property names used in
                        // the metadata.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch(Exception e) {
                    // Reached when parsing fails or when Add itself throws; storing through the
                    // indexer replaces any earlier entry under the same key instead of throwing.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end element, so reading further would run
            // into the parent's content.
            if(isEmpty) {
                return;
            }

            // Read from an attribute position advances past the element's start tag, so the loop
            // sees the element's content nodes in order.
            while (r.Read())
            {
                // The first end element seen is this element's own, because each child's
                // LoadFromXml consumes its content through its own end element before returning.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped without being
                // stored.
                if(r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name chooses the class through ClassFactory; the cast throws
                // InvalidCastException if the created object is not an AciBase.
                AciBase n = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it is in the list even if its own
                // LoadFromXml throws partway through.
                this.child.Add(n);
                // The child reads its own attributes and subtree with the same reader, leaving the
                // reader on the child's end tag (or on the child itself when it is empty).
                n.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the Relative name of this instance.
        /// </summary>
        /// <returns>The string representation.</returns>
        public override string MakeRn()
        {
            // Builds the relative name from the six Naming fields in Meta's template order, with
            // src in square brackets. For example, tenantName "t1", ruleName "r1", type "epToAny",
            // localNodeId "101", src "s1" and filtEnt "f1" give
            // "epToAny-tn-t1-r-r1-epToAny-l-101-s-[s1]-e-f1". No escaping is applied, so a '-'
            // inside any value is indistinguishable from a separator.
            return String.Format("epToAny-tn-{0}-r-{1}-{2}-l-{3}-s-[{4}]-e-{5}", this.tenantName, this.ruleName, this.type, this.localNodeId, this.src, this.filtEnt);
        }

        /// <summary>
        /// Returns the Parent DN of this instance.
        /// </summary>
        /// <returns>The string representation.</returns>
        public string MakePDn()
        {
            // Returns the fixed text "None" whatever the object's state; the format string has no
            // placeholders, so String.Format returns it unchanged.
            return String.Format("None");
        }
    }
}
