/*
 * Holds one record of read-only counter values, grouped under flood, multicast and unicast
 * prefixes plus a few timing and naming fields, and moves it to and from XML. LoadFromXml copies a
 * reader's attributes into the private fields, then creates and loads one child object per nested
 * element. WriteXml writes the same fields back as attributes and then hands the writer to the
 * inherited child writer. Static metadata objects describe each property and the class itself, and
 * MakeRn builds the relative name from index using the pattern stored in Meta. The class has no
 * setters, so within it the fields change only through LoadFromXml.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// A managed object whose class metadata marks it OutputOnly. Instances are either built empty
    /// and filled by LoadFromXml, or attached under a parent through the second constructor.
    /// </summary>
    public class EqptEgrPktsHist1year : ManagedObject
    {
        /// <summary>
        /// The same single value, admin, also appears in the privilege array passed to the Meta
        /// constructor. Because this is a public static array, its contents are shared by every
        /// instance.
        /// </summary>
        public static string[] AccessPrivilege =  new string[] {
                    "admin"
            };
        /// <summary>
        /// Each property meta takes the C# type of its backing field, the XML attribute name and an
        /// access kind. StatusMeta is the only ReadWrite entry and IndexMeta the only Naming entry;
        /// every other entry is ReadOnly. All entries in this class pass the same range string,
        /// 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta are the only entries that pass 0 and 256 in the two slots after the
        /// access kind; every other entry passes null there. Neither has a field in this class,
        /// because dn and rn are inherited members.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The Thr pattern accepts a comma-separated list drawn from 58 flag names: up to 57
        /// comma-ended items, then at most one final item. For example, maxCrit,avgWarn matches as
        /// one comma-ended item followed by the final item. The multicast and unicast Thr metas
        /// repeat this exact pattern.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The Tr values are signed 64-bit, unlike the unsigned Avg, Cum, Max, Min and Per
        /// counters. A negative text value therefore loads into floodTr, while the same text sent
        /// to an unsigned field fails to convert.
        /// </summary>
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Index is the one Naming property. Its value fills the {index} slot of the rn pattern
        /// given to Meta, and MakeRn formats this same number.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The timestamp pattern has the shape four-digit year, month, day, T, hours, minutes and
        /// seconds. It allows optional three-digit fractional seconds and an optional offset that
        /// begins with a plus sign. ModTsMeta is the only entry that lists named values,
        /// defaultValue and never, in the slot every other entry leaves empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// RepIntvEnd and RepIntvStart share the ModTs timestamp pattern but list no named values.
        /// The class keeps all three as raw strings and never parses them into date types.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The status pattern allows up to three of created, modified and deleted, joined by
        /// commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Class metadata. It holds the element name that the one-argument WriteXml uses, the rn
        /// pattern that MakeRn fills, OutputOnly access, and the 36 property metas in alphabetical
        /// order. childAction is written and read as an attribute but is not in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrPktsHist1year", "eqptEgrPktsHist1year", "HDeqptEgrPkts1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {  CntMeta, DnMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta });

        /// <summary>
        /// Loaded from and written to the childAction attribute. It is exposed only through the
        /// protected internal ChildAction property.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong floodAvg;
        private ulong floodCum;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        /// <summary>
        /// Naming value used by MakeRn. If the index attribute is absent, it stays 0 and the rn
        /// becomes HDeqptEgrPkts1year-0.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// Kept as the raw attribute text, so a named value such as never passes through unchanged.
        /// </summary>
        private string modTs;
        private ulong multicastAvg;
        private ulong multicastCum;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        /// <summary>
        /// Bit mask with the four lowest bits set, since 15 is binary 1111. MarkDirty copies it
        /// into the inherited dirty mask.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        /// <summary>
        /// Leaves every field at its default, zero or null, until LoadFromXml runs. This
        /// constructor sets no parent.
        /// </summary>
        public EqptEgrPktsHist1year()
        {
        }
        
        /// <summary>
        /// Links the object in both directions, first recording pMo as its parent and then
        /// registering it with pMo. Registration happens before any field is loaded, so the parent
        /// holds an object whose values are still all defaults.
        /// </summary>
        public EqptEgrPktsHist1year(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assignment replaces the whole mask rather than OR-ing bits into it, so any bits outside
        /// the four low ones that were already set are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Protected internal, unlike the other getters, so only derived types and the same
        /// assembly can read the loaded childAction.
        /// </summary>
        protected internal string ChildAction { get { return childAction; }}
        
        /// <summary>
        /// This getter and the ones below only return fields. Because this class assigns those
        /// fields only in LoadFromXml, each reads zero or null on an object that has not been
        /// loaded.
        /// </summary>
        public ushort Cnt { get { return cnt; }}
        
        public ulong FloodAvg { get { return floodAvg; }}
        
        public ulong FloodCum { get { return floodCum; }}
        
        public ulong FloodMax { get { return floodMax; }}
        
        public ulong FloodMin { get { return floodMin; }}
        
        public ulong FloodPer { get { return floodPer; }}
        
        /// <summary>
        /// Holds whatever double XmlConvert parsed, including special values such as INF or NaN if
        /// the attribute carries them.
        /// </summary>
        public double FloodRate { get { return floodRate; }}
        
        public ushort FloodSpct { get { return floodSpct; }}
        
        public string FloodThr { get { return floodThr; }}
        
        public long FloodTr { get { return floodTr; }}
        
        /// <summary>
        /// MakeRn reads this value on every call, so the derived rn always reflects the most
        /// recently loaded index.
        /// </summary>
        public ushort Index { get { return index; }}
        
        public uint LastCollOffset { get { return lastCollOffset; }}
        
        public string ModTs { get { return modTs; }}
        
        public ulong MulticastAvg { get { return multicastAvg; }}
        
        public ulong MulticastCum { get { return multicastCum; }}
        
        public ulong MulticastMax { get { return multicastMax; }}
        
        public ulong MulticastMin { get { return multicastMin; }}
        
        public ulong MulticastPer { get { return multicastPer; }}
        
        public double MulticastRate { get { return multicastRate; }}
        
        public ushort MulticastSpct { get { return multicastSpct; }}
        
        public string MulticastThr { get { return multicastThr; }}
        
        public long MulticastTr { get { return multicastTr; }}
        
        public string RepIntvEnd { get { return repIntvEnd; }}
        
        public string RepIntvStart { get { return repIntvStart; }}
        
        public ulong UnicastAvg { get { return unicastAvg; }}
        
        public ulong UnicastCum { get { return unicastCum; }}
        
        public ulong UnicastMax { get { return unicastMax; }}
        
        public ulong UnicastMin { get { return unicastMin; }}
        
        public ulong UnicastPer { get { return unicastPer; }}
        
        public double UnicastRate { get { return unicastRate; }}
        
        public ushort UnicastSpct { get { return unicastSpct; }}
        
        public string UnicastThr { get { return unicastThr; }}
        
        public long UnicastTr { get { return unicastTr; }}
        
        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase. The child is appended with
        /// no parent link, unlike the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase) mo);
        }
        
        /// <summary>
        /// Uses the class's XML element name, the same name stored in Meta, as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptEgrPktsHist1year", option);
        }
        
        /// <summary>
        /// Each step writes to w in order: the start element, then the attributes, then the
        /// children, then the end element. That order is required because an XmlWriter cannot add
        /// attributes after child content has begun.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that reports no changes writes nothing at all, and its
            // children are skipped along with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // localName lets a caller write this object under a different element name than the
            // class default.
            w.WriteStartElement(localName);
            // Every attribute below sits behind its own check for All. With Dirty, or any other
            // option value, the element is therefore written with no attributes and only its
            // children follow.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // Numeric fields are converted with XmlConvert, so the output uses the same
                // invariant format that LoadFromXml parses with.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn is written as stored. Unlike rn, it is never derived when empty.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodThr", floodThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
            }
            if (option == WriteXmlOption.All)
            {
                // index is written as a plain number, the same value MakeRn embeds in the rn text.
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastThr", multicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            // Only the emitted text is derived here; the rn field itself is not updated by
            // writing.
            if (option == WriteXmlOption.All)
            {
                // Same rule as in loading: if rn is empty but dn is set, the emitted rn is dn with
                // everything up to and including the last slash removed.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
            }
            if (option == WriteXmlOption.All)
            {
                // status is written as stored, without being checked against the pattern in
                // StatusMeta.
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastThr", unicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            }
            // Called after every attribute has been written, with the same option passed down, so
            // children appear as nested elements inside this one.
            childWriteXml(w, option);
            // Closes the element opened above. Each call therefore writes one balanced element,
            // even in Dirty mode when no attributes were written.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It reads the
        /// attributes first, then the nested content up to the matching end tag, and leaves the
        /// reader on that end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be captured before the attribute loop. IsEmptyElement is only meaningful
            // while the reader is on the element node, and MoveToNextAttribute moves it onto
            // attribute nodes.
            bool fromXml = r.IsEmptyElement;
            // The handle is stored on this object and also passed to every child's LoadFromXml
            // below.
            SetHandle(Acihandle);
            // Attributes are handled in document order, which matters for rn because its fallback
            // reads dn.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known attribute names map to typed fields. Any conversion error thrown
                    // inside this switch is caught below, and the raw text is kept instead.
                    switch (r.Name)
                    {
                        case "childAction":
                        {
                            childAction = r.Value;
                            break;
                        }
                        case "cnt":
                        {
                            // The value must fit an unsigned 16-bit integer. For example,
                            // cnt="70000" makes ToUInt16 throw OverflowException, cnt keeps its
                            // previous value, and the text 70000 is stored under Cnt by the catch
                            // block.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "dn":
                        {
                            // dn must be set before rn is processed for the rn fallback to apply.
                            // If rn comes first in the attribute order, an empty rn stays empty.
                            dn = r.Value;
                            break;
                        }
                        case "floodAvg":
                        {
                            // Unsigned parse. For example, floodAvg="-5" throws, floodAvg stays
                            // unchanged, and -5 is stored under FloodAvg in xtraProperty.
                            floodAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "floodCum":
                        {
                            floodCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "floodMax":
                        {
                            floodMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "floodMin":
                        {
                            floodMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "floodPer":
                        {
                            floodPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "floodRate":
                        {
                            // Parsed with invariant XML rules, so a decimal comma such as 1,5
                            // fails and is routed to xtraProperty.
                            floodRate = XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "floodSpct":
                        {
                            floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "floodThr":
                        {
                            floodThr = r.Value;
                            break;
                        }
                        case "floodTr":
                        {
                            floodTr = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        case "index":
                        {
                            // Loaded before any MakeRn call can use it. The value must be in the
                            // range 0 to 65535, or it falls to the catch block.
                            index = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "lastCollOffset":
                        {
                            // Unsigned 32-bit. Values up to 4294967295 parse, and anything larger
                            // or negative is routed to xtraProperty.
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "modTs":
                        {
                            // Stored as raw text without being checked against the timestamp
                            // pattern in ModTsMeta.
                            modTs = r.Value;
                            break;
                        }
                        case "multicastAvg":
                        {
                            multicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "multicastCum":
                        {
                            multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "multicastMax":
                        {
                            multicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "multicastMin":
                        {
                            multicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "multicastPer":
                        {
                            multicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "multicastRate":
                        {
                            multicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "multicastSpct":
                        {
                            multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "multicastThr":
                        {
                            multicastThr = r.Value;
                            break;
                        }
                        case "multicastTr":
                        {
                            multicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        case "repIntvEnd":
                        {
                            repIntvEnd = r.Value;
                            break;
                        }
                        case "repIntvStart":
                        {
                            repIntvStart = r.Value;
                            break;
                        }
                        case "rn":
                        {
                            // When rn is empty and dn is known, rn is dn with the leading path
                            // removed up to the last slash that lies outside square brackets. For
                            // example, a/b/c gives c. For a/b-[x/y], the match cannot stop at the
                            // slash inside the brackets, so the result is b-[x/y].
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                            break;
                        }
                        case "status":
                        {
                            // Stored as raw text without being checked against the StatusMeta
                            // pattern.
                            status = r.Value;
                            break;
                        }
                        case "unicastAvg":
                        {
                            unicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "unicastCum":
                        {
                            unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "unicastMax":
                        {
                            unicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "unicastMin":
                        {
                            unicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "unicastPer":
                        {
                            unicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "unicastRate":
                        {
                            unicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "unicastSpct":
                        {
                            unicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "unicastThr":
                        {
                            unicastThr = r.Value;
                            break;
                        }
                        case "unicastTr":
                        {
                            unicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        default:
                        {
                            // Unknown attributes are kept under the attribute name passed through
                            // Utils.FirstCharUpper. If this Add call throws, the catch block
                            // stores the value by indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch
                {
                    // Receives every conversion failure from the switch above. The raw text is
                    // stored by indexer, so a repeated key overwrites the earlier value instead of
                    // throwing, and the matching typed field keeps its earlier value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag to read past, so loading stops
            // after the attributes.
            if (fromXml)
            {
                return;
            }
            // Reads forward from the last attribute through this element's content. Each child's
            // LoadFromXml must consume its own subtree, so that the next end tag seen here belongs
            // to this element.
            while (r.Read())
            {
                // The first end tag reached at this level closes this element, and the reader is
                // left on it.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                // Text, whitespace and comments between children are skipped without being stored.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase child;
                // The element name alone selects which object type is created.
                child = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so it stays in the list even if
                // its own LoadFromXml throws partway through.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Formats the Meta rn pattern with index filled in.
        /// </summary>
        public override string MakeRn()
        {
            // With index 7 this returns HDeqptEgrPkts1year-7. With an unloaded object it returns
            // HDeqptEgrPkts1year-0.
            return string.Format("HDeqptEgrPkts1year-{0}", index.ToString());
        }

        /// <summary>
        /// Formats the literal text None rather than any field, so every instance returns the same
        /// string.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("{0}", "None");
        }
    }
}
