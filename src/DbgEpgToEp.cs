/*
 * Supplies constructors, dirty marking and a static description of each attribute the XML code
 * handles for the admit and drop counter record. Each AciPropertyMeta records a property name and
 * its attribute name, a type, an access kind and, where given, a pattern, a list of named values
 * and a range. Meta gathers these with the rn template and the privileges listed in
 * AccessPrivilege. Seven properties are marked Naming, exactly the fields MakeRn formats, and
 * status is the only ReadWrite one.
 */
using System;
using System.Linq.Expressions;


namespace Calranex.Aci
{
    public partial class DbgEpgToEp : ManagedObject
    {
        /// <summary>
        /// Leaves every field null or zero and sets no parent; the fields stay that way until
        /// LoadFromXml fills them.
        /// </summary>
        public DbgEpgToEp() {}

        /// <summary>
        /// Links this object to pMo in both directions, setting the parent reference first and then
        /// registering with the parent. A null pMo cannot complete, because AddManagedObject is
        /// called on it.
        /// </summary>
        public DbgEpgToEp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Registers with the parent as the one-argument constructor does, then sets src and dst.
        /// The other five naming fields stay null, so MakeRn gives empty segments for them: src a
        /// and dst b yield epgToEp-tn--r---l--s-[a]-d-[b]-e-.
        /// </summary>
        public DbgEpgToEp(ManagedObject pMo, string src, string dst)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // src and dst are assigned after registration, so the parent already holds this object
            // before its naming values are set.
            this.src = src;
            this.dst = dst;
        }

        /// <summary>
        /// Assigns rather than ORs, so dirtyMask0 ends up exactly equal to FLD_MASK0 whatever it
        /// held before.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        // ENUM LISTS
        public static string[] AccessPrivilege = {
            "admin",
            "tenant-connectivity-mgmt",
            "tenant-connectivity-util",
        };

        // META PROPERTIES
        public static readonly AciPropertyMeta AdmitRxBMeta = new AciPropertyMeta("AdmitRxB", "admitRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The counter metas give a range of 0 to 4294967295 although the fields are ulong.
        /// LoadFromXml parses with XmlConvert.ToUInt64 and does not consult this range.
        /// </summary>
        public static readonly AciPropertyMeta AdmitRxPMeta = new AciPropertyMeta("AdmitRxP", "admitRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitTotRxBMeta = new AciPropertyMeta("AdmitTotRxB", "admitTotRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitTotRxPMeta = new AciPropertyMeta("AdmitTotRxP", "admitTotRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitTotTxBMeta = new AciPropertyMeta("AdmitTotTxB", "admitTotTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitTotTxPMeta = new AciPropertyMeta("AdmitTotTxP", "admitTotTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitTxBMeta = new AciPropertyMeta("AdmitTxB", "admitTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitTxPMeta = new AciPropertyMeta("AdmitTxP", "admitTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The three timestamp metas share one pattern: yyyy-MM-ddTHH:mm:ss, an optional
        /// three-digit fraction and an optional offset. Only a plus sign is accepted before the
        /// offset.
        /// </summary>
        public static readonly AciPropertyMeta CreateTsMeta = new AciPropertyMeta("CreateTs", "createTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn, like Src and Dst, pass 0 and 256 where most other metas pass null. The XML
        /// code in this class does not check them.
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
        /// The naming properties dst, filtEnt, localNodeId, ruleName, src, tenantName and type
        /// together make up the rn.
        /// </summary>
        public static readonly AciPropertyMeta DstMeta = new AciPropertyMeta("Dst", "dst", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// FiltEnt, RuleName and TenantName share a pattern of 1 to 16 characters drawn from
        /// letters, digits, hyphen, dot, colon and underscore.
        /// </summary>
        public static readonly AciPropertyMeta FiltEntMeta = new AciPropertyMeta("FiltEnt", "filtEnt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FirstCollTsMeta = new AciPropertyMeta("FirstCollTs", "firstCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollTsMeta = new AciPropertyMeta("LastCollTs", "lastCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// LcOwn lists six named values, but the field is a string and LoadFromXml stores whatever
        /// text it receives.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// LocalNodeId is kept as a string yet carries the range 1 to 16000 plus the named value
        /// defaultValue, unlike the 0 to 4294967295 used elsewhere.
        /// </summary>
        public static readonly AciPropertyMeta LocalNodeIdMeta = new AciPropertyMeta("LocalNodeId", "localNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16000" });
        /// <summary>
        /// ModTs adds the named values defaultValue and never on top of the shared timestamp
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Rn is listed as read-only here, although LoadFromXml and WriteXml both fall back to
        /// deriving it from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// RuleId is numeric with no named values. RuleId2 and SeqNo are text and list only
        /// defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta RuleIdMeta = new AciPropertyMeta("RuleId", "ruleId", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RuleId2Meta = new AciPropertyMeta("RuleId2", "ruleId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RuleNameMeta = new AciPropertyMeta("RuleName", "ruleName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SrcMeta = new AciPropertyMeta("Src", "src", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The status pattern accepts up to three of created, modified and deleted, joined by
        /// commas, as in created,modified. An empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TenantNameMeta = new AciPropertyMeta("TenantName", "tenantName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Type lists eighteen named values. In the rn it sits between ruleName and localNodeId
        /// with no prefix of its own.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "anyToEp","apDdEpgToEpg","apEpgToEpg","defaultValue","epToAny","epToEp","epToEpg","epToIp","epgToEp","epgToEpg","epgToEpgDdEpToEp","epgToIp","expert","fiveTuple","ipToEp","ipToEpg","tnDdEpgToEpg","unknown" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn template names the same seven fields in the same order as MakeRn, with [Src] and
        /// [Dst] marking the bracketed parts. The privileges repeat AccessPrivilege. The property
        /// list follows the alphabetical order WriteXml uses for attributes, without childAction,
        /// which has no meta entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgEpgToEp", "dbgEpgToEp", "epgToEp-tn-{tenantName}-r-{ruleName}-{type}-l-{localNodeId}-s-{[Src]}-d-{[Dst]}-e-{filtEnt}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "tenant-connectivity-mgmt", "tenant-connectivity-util" }, new AciPropertyMeta[] { AdmitRxBMeta, AdmitRxPMeta, AdmitTotRxBMeta, AdmitTotRxPMeta, AdmitTotTxBMeta, AdmitTotTxPMeta, AdmitTxBMeta, AdmitTxPMeta, CreateTsMeta, DnMeta, DropRxBMeta, DropRxPMeta, DropTotRxBMeta, DropTotRxPMeta, DropTotTxBMeta, DropTotTxPMeta, DropTxBMeta, DropTxPMeta, DstMeta, FiltEntMeta, FirstCollTsMeta, LastCollTsMeta, LcOwnMeta, LocalNodeIdMeta, ModTsMeta, RnMeta, RuleIdMeta, RuleId2Meta, RuleNameMeta, SeqNoMeta, SrcMeta, StatusMeta, TenantNameMeta, TypeMeta });
    }
}
