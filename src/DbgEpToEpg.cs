/*
 * Holds one read-only record of packet and byte counters, timestamps and naming strings, and moves
 * it to and from XML. LoadFromXml fills the private fields from the attributes of one element.
 * Attributes it does not know, or cannot parse, go into xtraProperty. It then builds each child
 * element through ClassFactory and loads it in turn. WriteXml writes the fields back as
 * attributes, followed by the children. The static descriptors describe each property and the
 * class. MakeRn rebuilds the relative name from the seven fields those descriptors mark as Naming.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;


namespace Calranex.Aci
{
/// <summary>
/// Every public property has a getter only, so values arrive through LoadFromXml. The two-node
/// constructor can also set src and dst; nothing else assigns these fields from outside.
/// </summary>
public class DbgEpToEpg : ManagedObject
{
        
        #region Property (public getter) : AdmitRxB
        /// <summary>
        /// The eight admit counters are ulong and are parsed with XmlConvert.ToUInt64. Their
        /// descriptors all carry the range string "0-4294967295".
        /// </summary>
        private ulong admitRxB;
        public ulong AdmitRxB
        {
            get { return admitRxB; }
        }

        #endregion

        #region Property (public getter) : AdmitRxP
        private ulong admitRxP;
        public ulong AdmitRxP
        {
            get { return admitRxP; }
        }

        #endregion

        #region Property (public getter) : AdmitTotRxB
        private ulong admitTotRxB;
        public ulong AdmitTotRxB
        {
            get { return admitTotRxB; }
        }

        #endregion

        #region Property (public getter) : AdmitTotRxP
        private ulong admitTotRxP;
        public ulong AdmitTotRxP
        {
            get { return admitTotRxP; }
        }

        #endregion

        #region Property (public getter) : AdmitTotTxB
        private ulong admitTotTxB;
        public ulong AdmitTotTxB
        {
            get { return admitTotTxB; }
        }

        #endregion

        #region Property (public getter) : AdmitTotTxP
        private ulong admitTotTxP;
        public ulong AdmitTotTxP
        {
            get { return admitTotTxP; }
        }

        #endregion

        #region Property (public getter) : AdmitTxB
        private ulong admitTxB;
        public ulong AdmitTxB
        {
            get { return admitTxB; }
        }

        #endregion

        #region Property (public getter) : AdmitTxP
        private ulong admitTxP;
        public ulong AdmitTxP
        {
            get { return admitTxP; }
        }

        #endregion

        #region Property (protected getter) : ChildAction
        /// <summary>
        /// Exposed only as protected internal, unlike the other properties, but WriteXml still
        /// emits it as the childAction attribute under WriteXmlOption.All.
        /// </summary>
        private string childAction;
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        #endregion

        #region Property (public getter) : CreateTs
        /// <summary>
        /// The timestamps here and in FirstCollTs, LastCollTs and ModTs are kept as raw strings.
        /// LoadFromXml copies them without checking them against the pattern in their descriptors.
        /// </summary>
        private string createTs;
        public string CreateTs
        {
            get { return createTs; }
        }

        #endregion

        #region Property (public getter) : DropRxB
        /// <summary>
        /// The eight drop counters follow the same ulong parsing and XML round trip as the admit
        /// counters.
        /// </summary>
        private ulong dropRxB;
        public ulong DropRxB
        {
            get { return dropRxB; }
        }

        #endregion

        #region Property (public getter) : DropRxP
        private ulong dropRxP;
        public ulong DropRxP
        {
            get { return dropRxP; }
        }

        #endregion

        #region Property (public getter) : DropTotRxB
        private ulong dropTotRxB;
        public ulong DropTotRxB
        {
            get { return dropTotRxB; }
        }

        #endregion

        #region Property (public getter) : DropTotRxP
        private ulong dropTotRxP;
        public ulong DropTotRxP
        {
            get { return dropTotRxP; }
        }

        #endregion

        #region Property (public getter) : DropTotTxB
        private ulong dropTotTxB;
        public ulong DropTotTxB
        {
            get { return dropTotTxB; }
        }

        #endregion

        #region Property (public getter) : DropTotTxP
        private ulong dropTotTxP;
        public ulong DropTotTxP
        {
            get { return dropTotTxP; }
        }

        #endregion

        #region Property (public getter) : DropTxB
        private ulong dropTxB;
        public ulong DropTxB
        {
            get { return dropTxB; }
        }

        #endregion

        #region Property (public getter) : DropTxP
        private ulong dropTxP;
        public ulong DropTxP
        {
            get { return dropTxP; }
        }

        #endregion

        #region Property (public getter) : Dst
        /// <summary>
        /// Dst and Src are naming fields, and MakeRn wraps each one in square brackets. That lets a
        /// value containing a slash survive the rn regex in WriteXml and LoadFromXml.
        /// </summary>
        private string dst;
        public string Dst
        {
            get { return dst; }
        }

        #endregion

        #region Property (public getter) : FiltEnt
        /// <summary>
        /// FiltEnt fills the last placeholder of the relative name, after "-e-".
        /// </summary>
        private string filtEnt;
        public string FiltEnt
        {
            get { return filtEnt; }
        }

        #endregion

        #region Property (public getter) : FirstCollTs
        private string firstCollTs;
        public string FirstCollTs
        {
            get { return firstCollTs; }
        }

        #endregion

        #region Property (public getter) : LastCollTs
        private string lastCollTs;
        public string LastCollTs
        {
            get { return lastCollTs; }
        }

        #endregion

        #region Property (public getter) : LcOwn
        /// <summary>
        /// LcOwn is stored as any string read from XML; the value list in LcOwnMeta is not enforced
        /// here.
        /// </summary>
        private string lcOwn;
        public string LcOwn
        {
            get { return lcOwn; }
        }

        #endregion

        #region Property (public getter) : LocalNodeId
        /// <summary>
        /// LocalNodeId is a string field, even though its descriptor gives the range "1-16000"
        /// instead of the "0-4294967295" used elsewhere.
        /// </summary>
        private string localNodeId;
        public string LocalNodeId
        {
            get { return localNodeId; }
        }

        #endregion

        #region Property (public getter) : ModTs
        private string modTs;
        public string ModTs
        {
            get { return modTs; }
        }

        #endregion

        #region Property (public getter) : RuleId
        /// <summary>
        /// RuleId is parsed as ulong, while RuleId2 is kept as a raw string; the two are read from
        /// separate attributes.
        /// </summary>
        private ulong ruleId;
        public ulong RuleId
        {
            get { return ruleId; }
        }

        #endregion

        #region Property (public getter) : RuleId2
        private string ruleId2;
        public string RuleId2
        {
            get { return ruleId2; }
        }

        #endregion

        #region Property (public getter) : RuleName
        private string ruleName;
        public string RuleName
        {
            get { return ruleName; }
        }

        #endregion

        #region Property (public getter) : SeqNo
        /// <summary>
        /// SeqNo is a string and is copied from XML without conversion.
        /// </summary>
        private string seqNo;
        public string SeqNo
        {
            get { return seqNo; }
        }

        #endregion

        #region Property (public getter) : Src
        private string src;
        public string Src
        {
            get { return src; }
        }

        #endregion

        #region Property (public getter) : TenantName
        private string tenantName;
        public string TenantName
        {
            get { return tenantName; }
        }

        #endregion

        #region Property (public getter) : Type
        /// <summary>
        /// Type is a naming field inserted between ruleName and "-l-" in MakeRn. TypeMeta lists the
        /// values it is described with.
        /// </summary>
        private string type;
        public string Type
        {
            get { return type; }
        }

        #endregion


        #region Class Constants
        /// <summary>
        /// MarkDirty copies this constant into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
#pragma warning disable 414
        public static string[] AccessPrivilege = new string [] {"admin", "tenant-connectivity-mgmt", "tenant-connectivity-util"};
#pragma warning restore 414
        #endregion

        #region Meta Information Property Descriptors
        /// <summary>
        /// Each descriptor passes the display name, the XML attribute name, the CLR type,
        /// _VersionMeta.Version102j, an access type, two further arguments, an optional pattern, a
        /// value list and a range list. Here the two further arguments, the pattern and the value
        /// list are null or empty.
        /// </summary>
        public static readonly AciPropertyMeta AdmitRxBMeta = new AciPropertyMeta("AdmitRxB", "admitRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AdmitRxPMeta = new AciPropertyMeta("AdmitRxP", "admitRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AdmitTotRxBMeta = new AciPropertyMeta("AdmitTotRxB", "admitTotRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AdmitTotRxPMeta = new AciPropertyMeta("AdmitTotRxP", "admitTotRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AdmitTotTxBMeta = new AciPropertyMeta("AdmitTotTxB", "admitTotTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AdmitTotTxPMeta = new AciPropertyMeta("AdmitTotTxP", "admitTotTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AdmitTxBMeta = new AciPropertyMeta("AdmitTxB", "admitTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AdmitTxPMeta = new AciPropertyMeta("AdmitTxP", "admitTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts yyyy-MM-ddTHH:mm:ss, with optional three-digit milliseconds and an
        /// optional +hh:mm suffix. For example, "2020-01-31T23:59:59.123+05:30" matches, but a
        /// "-05:00" suffix is not covered by the optional group.
        /// </summary>
        public static readonly AciPropertyMeta CreateTsMeta = new AciPropertyMeta("CreateTs", "createTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn, Dst, Rn and Src are the only descriptors that pass 0 and 256 where the others pass
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropRxBMeta = new AciPropertyMeta("DropRxB", "dropRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropRxPMeta = new AciPropertyMeta("DropRxP", "dropRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropTotRxBMeta = new AciPropertyMeta("DropTotRxB", "dropTotRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropTotRxPMeta = new AciPropertyMeta("DropTotRxP", "dropTotRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropTotTxBMeta = new AciPropertyMeta("DropTotTxB", "dropTotTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropTotTxPMeta = new AciPropertyMeta("DropTotTxP", "dropTotTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropTxBMeta = new AciPropertyMeta("DropTxB", "dropTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropTxPMeta = new AciPropertyMeta("DropTxP", "dropTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dst, FiltEnt, LocalNodeId, RuleName, Src, TenantName and Type are the seven descriptors
        /// with AccessType.Naming. They match, one to one, the placeholders in Meta's name pattern
        /// and the arguments of MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta DstMeta = new AciPropertyMeta("Dst", "dst", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// FiltEnt, RuleName and TenantName share the pattern of 1 to 16 characters drawn from
        /// letters, digits, hyphen, dot, colon and underscore.
        /// </summary>
        public static readonly AciPropertyMeta FiltEntMeta = new AciPropertyMeta("FiltEnt", "filtEnt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FirstCollTsMeta = new AciPropertyMeta("FirstCollTs", "firstCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollTsMeta = new AciPropertyMeta("LastCollTs", "lastCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The value list names the strings LcOwn is described with; LoadFromXml does not check
        /// them.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LocalNodeIdMeta = new AciPropertyMeta("LocalNodeId", "localNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16000"});

        /// <summary>
        /// ModTs differs from the other timestamps because its value list also holds "defaultValue"
        /// and "never" besides the timestamp pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RuleIdMeta = new AciPropertyMeta("RuleId", "ruleId", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RuleId2Meta = new AciPropertyMeta("RuleId2", "ruleId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RuleNameMeta = new AciPropertyMeta("RuleName", "ruleName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta SrcMeta = new AciPropertyMeta("Src", "src", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite descriptor. Its pattern allows up to three of created,
        /// modified or deleted, joined by commas, as in "created,modified". It also matches an
        /// empty string, because every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TenantNameMeta = new AciPropertyMeta("TenantName", "tenantName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// TypeMeta's value list gives the strings Type is described with; the field itself takes
        /// whatever the XML holds.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"anyToEp", "apDdEpgToEpg", "apEpgToEpg", "defaultValue", "epToAny", "epToEp", "epToEpg", "epToIp", "epgToEp", "epgToEpg", "epgToEpgDdEpToEp", "epgToIp", "expert", "fiveTuple", "ipToEp", "ipToEpg", "tnDdEpgToEpg", "unknown"}, new string[] {"0-4294967295"});
        #endregion

        #region Meta Information Class Descriptor
        /// <summary>
        /// The name pattern puts Src and Dst inside braces with square brackets, matching the
        /// brackets MakeRn writes around those two values. The property array lists every
        /// descriptor above in alphabetical order, including Dn, Rn and Status, which have no
        /// property in this class. The privilege array repeats the contents of AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgEpToEpg","dbgEpToEpg", "epToEpg-tn-{tenantName}-r-{ruleName}-{type}-l-{localNodeId}-s-{[Src]}-d-{[Dst]}-e-{filtEnt}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {}, new string [] {"admin", "tenant-connectivity-mgmt", "tenant-connectivity-util"}, new AciPropertyMeta[] {AdmitRxBMeta, AdmitRxPMeta, AdmitTotRxBMeta, AdmitTotRxPMeta, AdmitTotTxBMeta, AdmitTotTxPMeta, AdmitTxBMeta, AdmitTxPMeta, CreateTsMeta, DnMeta, DropRxBMeta, DropRxPMeta, DropTotRxBMeta, DropTotRxPMeta, DropTotTxBMeta, DropTotTxPMeta, DropTxBMeta, DropTxPMeta, DstMeta, FiltEntMeta, FirstCollTsMeta, LastCollTsMeta, LcOwnMeta, LocalNodeIdMeta, ModTsMeta, RnMeta, RuleIdMeta, RuleId2Meta, RuleNameMeta, SeqNoMeta, SrcMeta, StatusMeta, TenantNameMeta, TypeMeta});
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every field at its default (null strings, zero counters) with no parent. This is
        /// the form LoadFromXml fills, and ClassFactory presumably uses it for child elements.
        /// </summary>
        public DbgEpToEpg()
        {
        }

        /// <summary>
        /// The parent is recorded first, and then this object is registered with that parent. pMo
        /// is dereferenced, so a null parent fails at AddManagedObject at the latest.
        /// </summary>
        public DbgEpToEpg(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Only src and dst are set, after the object is registered with its parent. The other five
        /// naming fields stay null, so MakeRn yields empty slots for them, such as
        /// "epToEpg-tn--r---l--s-[a]-d-[b]-e-".
        /// </summary>
        public DbgEpToEpg(ManagedObject pMo, string src, string dst)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.src = src;
            this.dst = dst;
        }
        #endregion

        #region Support Methods
        /// <summary>
        /// Only the first dirty mask is assigned, and it is overwritten with FLD_MASK0 rather than
        /// combined with earlier bits.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0=FLD_MASK0;
        }

        #endregion

        #region Child Management Methods
        /// <summary>
        /// Appends to the child list without setting the parent, unlike the constructors. A mo that
        /// is not an AciBase throws InvalidCastException from the cast.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase) mo);
        }
        #endregion

        #region Serialization/Deserialization
        /// <summary>
        /// Fixes the element name to "dbgEpToEpg" and delegates to the overload that takes a name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "dbgEpToEpg", option);
        }

        /// <summary>
        /// With WriteXmlOption.Dirty, an object that reports not dirty writes nothing at all, and
        /// its children are skipped too. With any option other than All, every attribute below is
        /// skipped, so only the start tag, the children and the end tag are written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // Counters go through XmlConvert.ToString, so the text is culture-independent and
                // can be read back with XmlConvert.ToUInt64 in LoadFromXml.
                w.WriteAttributeString("admitRxB", XmlConvert.ToString(this.admitRxB));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitRxP", XmlConvert.ToString(this.admitRxP));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitTotRxB", XmlConvert.ToString(this.admitTotRxB));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitTotRxP", XmlConvert.ToString(this.admitTotRxP));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitTotTxB", XmlConvert.ToString(this.admitTotTxB));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitTotTxP", XmlConvert.ToString(this.admitTotTxP));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitTxB", XmlConvert.ToString(this.admitTxB));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitTxP", XmlConvert.ToString(this.admitTxP));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("createTs", this.createTs);
            }

            if (option == WriteXmlOption.All) {
                // dn is written before rn, so reading the same XML back sets dn before LoadFromXml
                // reaches rn, which the rn fallback there depends on.
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropRxB", XmlConvert.ToString(this.dropRxB));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropRxP", XmlConvert.ToString(this.dropRxP));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTotRxB", XmlConvert.ToString(this.dropTotRxB));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTotRxP", XmlConvert.ToString(this.dropTotRxP));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTotTxB", XmlConvert.ToString(this.dropTotTxB));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTotTxP", XmlConvert.ToString(this.dropTotTxP));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTxB", XmlConvert.ToString(this.dropTxB));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTxP", XmlConvert.ToString(this.dropTxP));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dst", this.dst);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("filtEnt", this.filtEnt);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("firstCollTs", this.firstCollTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollTs", this.lastCollTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("localNodeId", this.localNodeId);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All) {
                // An empty rn with a non-empty dn is derived from dn. The regex tracks bracket
                // depth with a balancing group and deletes everything up to the last slash found
                // at depth zero. For example, "uni/tn-a/epToEpg-tn-a-r-b-x-l-1-s-[p/q]-d-[r]-e-f"
                // gives "epToEpg-tn-a-r-b-x-l-1-s-[p/q]-d-[r]-e-f", because the slash inside [p/q]
                // is at depth one.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ruleId", XmlConvert.ToString(this.ruleId));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ruleId2", this.ruleId2);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ruleName", this.ruleName);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("seqNo", this.seqNo);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("src", this.src);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tenantName", this.tenantName);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("type", this.type);
            }
            // Children are written inside this element, after all attributes, and receive the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the current element first, then any child elements. The reader
        /// must be positioned on this object's start element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are visited in document order, so each field ends up with the value of
            // its attribute as it appears in the element.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "admitRxB":
                            // If XmlConvert.ToUInt64 throws on text that is not an unsigned
                            // integer, or on an overflowing value, the field keeps its earlier
                            // value. The raw text is then saved by the catch block below.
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
                        case "dst":
                            this.dst = r.Value;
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
                            // The dn fallback only works if a dn attribute came earlier in this
                            // element. WriteXml writes dn first, but XML from elsewhere may not.
                            // The regex is the same as in WriteXml.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                                // Unknown attributes are kept under the key returned by
                                // Utils.FirstCharUpper. Add throws on a duplicate key, and that
                                // exception lands in the catch below.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                        // Handles both parse failures and duplicate keys. The indexer stores or
                        // overwrites the raw value instead of throwing, so one bad attribute never
                        // stops the loop.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no children and no end tag, so reading further would run into
            // the parent's content.
            if (isEmpty) {
                return;
            }

            // Each child's LoadFromXml consumes that child's own end tag. The first EndElement
            // seen here therefore belongs to this element, and the loop stops on it.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                        break;

                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name chooses the concrete type. The child is added to the list
                // before it loads, and it receives the same handle.
                AciBase obj = (AciBase) ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        #endregion

        #region Rn Generation Methods
        public override string MakeRn()
        {
            return string.Format("epToEpg-tn-{0}-r-{1}-{2}-l-{3}-s-[{4}]-d-[{5}]-e-{6}", this.tenantName, this.ruleName, this.type, this.localNodeId, this.src, this.dst, this.filtEnt);
        }

        /// <summary>
        /// The format string has no placeholders, so this always returns the literal "None"
        /// whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        #endregion
    }

}
