/*
 * Models a mostly read-only, output-only managed object whose values arrive as XML attributes and
 * can be written back out as the same element. Static AciPropertyMeta fields describe each
 * property and are gathered into Meta, which also holds the relative-name template built on the
 * naming property Index. LoadFromXml fills the private fields from the attributes and keeps
 * unknown or unparsable ones in the inherited xtraProperty collection. It then builds child
 * objects through ClassFactory. WriteXml emits the fields and hands the children to childWriteXml.
 * Four property groups (drop, flood, multicast, unicast) share the same six-member shape, and only
 * the one-argument constructor links the object to a parent.
 */
using System.Xml;
using System.Text.RegularExpressions;

using Calranex.Aci;

namespace Calranex.Aci
{
    public class L2IngrBytesAgHist1year : ManagedObject
    {

        /// <summary>
        /// Class-level privilege list. It holds the same single entry that Meta is given as its
        /// privilege array, so keep both in step if either changes.
        /// </summary>
        public static string [] AccessPrivilege = new string[] { "admin" };
#region Property metadata
        /// <summary>
        /// Every property meta in this region passes the same version constant and the same
        /// one-element range array "0-4294967295", whatever the declared CLR type. Only the type,
        /// access kind, numeric slots, pattern and extra string array differ. Cnt is declared as
        /// ushort, and LoadFromXml parses it with XmlConvert.ToUInt16, so the meta type and the
        /// parse call have to agree if either is changed.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two numeric slots; every other
        /// meta passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Cum, Per, Rate, Spct, Thr and Tr form a six-member group that repeats for drop, flood,
        /// multicast and unicast. Each time the types are ulong, ulong, double, ushort, string and
        /// long, and the matching fields and parse calls follow the same order.
        /// </summary>
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Threshold pattern: zero to 57 comma-terminated names followed by at most one more name,
        /// so a value such as "maxCrit,avgWarn" lists up to 58 names. The pattern itself also
        /// accepts the empty string. It is repeated verbatim for FloodThr, MulticastThr and
        /// UnicastThr, so an edit must be made in all four places.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Flood group with the same six-member shape and types as the drop group above.
        /// </summary>
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Index is the only meta with AccessType.Naming. Its value fills the {index} slot of the
        /// name template in Meta and is the only input MakeRn uses.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Timestamp pattern: four-digit year, month 01-12, day 00-31, the letter T, hour 00-23,
        /// minutes and seconds, then an optional three-digit fraction and an optional +hh:mm
        /// offset. ModTs alone passes the extra strings defaultValue and never in the array that is
        /// empty for every other meta.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295" });

        /// <summary>
        /// Multicast group, again with the drop group's six-member shape and types.
        /// </summary>
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// RepIntvEnd and RepIntvStart reuse the ModTs timestamp pattern but pass no extra strings.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only ReadWrite meta. Its pattern allows up to three of created, modified
        /// and deleted joined by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Unicast group, the fourth copy of the six-member shape.
        /// </summary>
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
#endregion
        /// <summary>
        /// childAction has a field and is read and written as an XML attribute, but it has no
        /// property meta, so it is not among the properties listed in Meta.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Backing fields are set only by LoadFromXml; the constructors leave them alone, so a
        /// freshly constructed object holds zeros and nulls until attributes are loaded.
        /// </summary>
        private ushort cnt;

        private ulong dropCum;

        private ulong dropPer;

        private double dropRate;

        private ushort dropSpct;

        private string dropThr;

        private long dropTr;

        private ulong floodCum;

        private ulong floodPer;

        private double floodRate;

        private ushort floodSpct;

        private string floodThr;

        private long floodTr;

        /// <summary>
        /// index feeds MakeRn, so loading a different index attribute changes the relative name the
        /// object reports.
        /// </summary>
        private ushort index;

        /// <summary>
        /// Parsed with XmlConvert.ToUInt32 to match its uint type.
        /// </summary>
        private uint lastCollOffset;

        /// <summary>
        /// Stored as the raw attribute text; nothing in this class matches it against ModTsMeta's
        /// timestamp pattern.
        /// </summary>
        private string modTs;

        private ulong multicastCum;

        private ulong multicastPer;

        private double multicastRate;

        private ushort multicastSpct;

        private string multicastThr;

        private long multicastTr;

        /// <summary>
        /// Both interval bounds are kept as the strings received, not parsed into date types.
        /// </summary>
        private string repIntvEnd;

        private string repIntvStart;

        private ulong unicastCum;

        private ulong unicastPer;

        private double unicastRate;

        private ushort unicastSpct;

        private string unicastThr;

        private long unicastTr;

        /// <summary>
        /// Value that MarkDirty assigns to dirtyMask0; it is the only mask word this class touches.
        /// </summary>
        private const uint FLD_MASK0 = 15U;

        /// <summary>
        /// Class-level description that combines the class name, the XML element name, the
        /// relative-name template, OutputOnly access, an empty first string array, the admin
        /// privilege and the 33 property metas above. The template's {index} slot must stay in step
        /// with MakeRn; index 7 gives HDl2IngrBytesAg1year-7 in both.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesAgHist1year", "l2IngrBytesAgHist1year", "HDl2IngrBytesAg1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { 
                CntMeta, 
                DnMeta, 
                DropCumMeta, 
                DropPerMeta, 
                DropRateMeta, 
                DropSpctMeta, 
                DropThrMeta, 
                DropTrMeta, 
                FloodCumMeta, 
                FloodPerMeta, 
                FloodRateMeta, 
                FloodSpctMeta, 
                FloodThrMeta, 
                FloodTrMeta, 
                IndexMeta, 
                LastCollOffsetMeta, 
                ModTsMeta, 
                MulticastCumMeta, 
                MulticastPerMeta, 
                MulticastRateMeta, 
                MulticastSpctMeta, 
                MulticastThrMeta, 
                MulticastTrMeta, 
                RepIntvEndMeta, 
                RepIntvStartMeta, 
                RnMeta, 
                StatusMeta, 
                UnicastCumMeta, 
                UnicastPerMeta, 
                UnicastRateMeta, 
                UnicastSpctMeta, 
                UnicastThrMeta, 
                UnicastTrMeta
            });


        /// <summary>
        /// Leaves the object unattached: no parent is set and it is not added to any parent's
        /// children. It is typically populated afterwards with LoadFromXml.
        /// </summary>
        public L2IngrBytesAgHist1year() : base()
        {
        }

        /// <summary>
        /// Order matters: the parent is recorded on this object first, and only then is the parent
        /// asked to add this object to its own children. A null pMo throws a NullReferenceException
        /// at the AddManagedObject call at the latest.
        /// </summary>
        public L2IngrBytesAgHist1year(ManagedObject pMo) : base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 outright instead of combining it with the current mask, so any bits
        /// set earlier are replaced by that constant. WriteXml's Dirty option then depends on the
        /// inherited IsDirty check seeing this mask.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only within the assembly and to derived types. The value comes solely from the
        /// childAction attribute read in LoadFromXml.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Get-only accessors return their fields unchanged, so each value stays at its type
        /// default until an attribute supplies it.
        /// </summary>
        public ushort Cnt
        { get { return cnt; } }

        public ulong DropCum
        { get { return dropCum; } }

        public ulong DropPer
        { get { return dropPer; } }

        public double DropRate
        { get { return dropRate; } }

        public ushort DropSpct
        { get { return dropSpct; } }

        public string DropThr
        { get { return dropThr; } }

        public long DropTr
        { get { return dropTr; } }

        public ulong FloodCum
        { get { return floodCum; } }

        public ulong FloodPer
        { get { return floodPer; } }

        public double FloodRate
        { get { return floodRate; } }

        public ushort FloodSpct
        { get { return floodSpct; } }

        public string FloodThr
        { get { return floodThr; } }

        public long FloodTr
        { get { return floodTr; } }

        /// <summary>
        /// Returns the naming value that MakeRn formats into the relative name.
        /// </summary>
        public ushort Index
        { get { return index; } }

        public uint LastCollOffset
        { get { return lastCollOffset; } }

        public string ModTs
        { get { return modTs; } }

        public ulong MulticastCum
        { get { return multicastCum; } }

        public ulong MulticastPer
        { get { return multicastPer; } }

        public double MulticastRate
        { get { return multicastRate; } }

        public ushort MulticastSpct
        { get { return multicastSpct; } }

        public string MulticastThr
        { get { return multicastThr; } }

        public long MulticastTr
        { get { return multicastTr; } }

        public string RepIntvEnd
        { get { return repIntvEnd; } }

        public string RepIntvStart
        { get { return repIntvStart; } }

        public ulong UnicastCum
        { get { return unicastCum; } }

        public ulong UnicastPer
        { get { return unicastPer; } }

        public double UnicastRate
        { get { return unicastRate; } }

        public ushort UnicastSpct
        { get { return unicastSpct; } }

        public string UnicastThr
        { get { return unicastThr; } }

        public long UnicastTr
        { get { return unicastTr; } }

        /// <summary>
        /// Appends to the inherited child list only. Unlike the one-argument constructor, it sets
        /// no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the fixed element name l2IngrBytesAgHist1year, which matches the second name given
        /// to Meta; the overload below lets the caller choose the name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "l2IngrBytesAgHist1year", option);
        }

        /// <summary>
        /// Every attribute is written only when option is All. With Dirty, a clean object writes
        /// nothing at all, while a dirty one writes an element with no attributes that holds only
        /// what childWriteXml emits. Any other option value takes that same attribute-less path.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Attribute order below is fixed, with childAction first and the metadata properties
            // following in alphabetical order of their XML names.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // Numeric fields go through XmlConvert, which formats without the current culture,
                // so LoadFromXml's XmlConvert parsers read them back on any machine; a double such
                // as 0.5 is written as 0.5 whatever the locale.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodThr", this.floodThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived from dn. The balancing-group
                // pattern tracks the depth of [ and ] while scanning and removes the longest
                // prefix that ends in a slash at depth zero. For dn uni/tn-a/ctx-[x/y], the slash
                // inside the brackets is skipped, so rn becomes ctx-[x/y]. A dn with no such slash
                // comes back unchanged, because the pattern is anchored and finds no match.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            }
            // Children are written inside this element after every attribute, so this call has to
            // come before WriteEndElement closes the element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader positioned on this object's start element. It reads the attributes
        /// into fields, then, unless the element is empty, reads nested elements as children until
        /// the matching end element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once the reader moves onto an attribute,
            // IsEmptyElement no longer describes the element itself.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any parsing and passed unchanged to every child's
            // LoadFromXml.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute gets its own try, so one bad value leaves only that field at its
                // earlier value, and the loop carries on with the next attribute.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // Conversions throw on text outside the target type; cnt="70000", for
                            // example, overflows ushort. The catch then keeps the raw text in
                            // xtraProperty under the name produced by Utils.FirstCharUpper, and
                            // cnt keeps its previous value.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "dropCum":
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            this.dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "floodCum":
                            this.floodCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer":
                            this.floodPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate":
                            this.floodRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct":
                            this.floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr":
                            this.floodThr = r.Value;
                            break;
                        case "floodTr":
                            this.floodTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            // Parsing as ushort bounds index to 0-65535. A larger value lands in
                            // xtraProperty and leaves index, and with it MakeRn's result, at its
                            // previous value.
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "multicastCum":
                            this.multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer":
                            this.multicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate":
                            this.multicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct":
                            this.multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr":
                            this.multicastThr = r.Value;
                            break;
                        case "multicastTr":
                            this.multicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // Same derivation as in WriteXml, but it only sees dn if the dn
                            // attribute came earlier in this element. With rn empty and dn not yet
                            // read, rn is set to the empty value as given.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "unicastCum":
                            this.unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastPer":
                            this.unicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastRate":
                            this.unicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct":
                            this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr":
                            this.unicastThr = r.Value;
                            break;
                        case "unicastTr":
                            this.unicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Attribute names not listed above go to the inherited xtraProperty
                            // collection. If Add throws, the catch block's indexer assignment
                            // stores the value instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Stores the raw text under the transformed attribute name, while the typed
                    // field keeps whatever it held before this attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content to read, and calling Read here would move past it
            // into the parent's remaining content.
            if (isEmpty)
                return;
            while (r.Read())
            {
                // The first end element reached at this level is taken as this element's own end.
                // Each child's LoadFromXml therefore has to consume its own subtree, or this loop
                // would stop at a child's end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // ClassFactory picks the child's type from the element name. The child is added to
                // the list before it is loaded, so a load that throws still leaves the partly
                // filled object in the list.
                AciBase _childObj = ClassFactory.CreateObject(r.Name);
                child.Add(_childObj);
                _childObj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from index alone, in line with the template in Meta; index 12
        /// gives HDl2IngrBytesAg1year-12. It reads neither rn nor dn.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDl2IngrBytesAg1year-{0}", this.index.ToString());
        }

        /// <summary>
        /// Returns the fixed text None whatever the object's state. string.Format with no arguments
        /// leaves that text unchanged, so callers get the literal rather than anything built from
        /// dn.
        /// </summary>
        public string MakePDn()
        {
            string pDn;
            pDn = string.Format("None");
            return pDn;
        }
        
    }
}
