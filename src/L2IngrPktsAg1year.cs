/*
 * Holds four parallel groups of values (drop, flood, multicast and unicast, each with cumulative,
 * periodic, rate, percentage, threshold and trend fields), plus a count, a collection offset and
 * three time strings, and moves them to and from XML. LoadFromXml reads each attribute of the
 * current element into a typed private field. Unknown or unparsable attributes are kept as text in
 * xtraProperty, and each child element is built through ClassFactory and loaded recursively with
 * the same handle. WriteXml does the reverse: every field becomes an attribute, but only when the
 * option is All, and children are then handed to childWriteXml. The static AciPropertyMeta entries
 * and Meta describe each attribute's type, access and allowed text. The inherited dn and rn are
 * shared by both paths: an empty rn is derived from dn, so on load the order of the attributes
 * matters.
 */
using System;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
//L2 Ingress Packets in the last 1 year.
    public class L2IngrPktsAg1year : ManagedObject
    {
        /// <summary>
        /// 15 is binary 1111. MarkDirty assigns it whole to dirtyMask0, so the four lowest bits are
        /// raised together and no bit above them is left set.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves this class's own fields at their defaults: numbers zero and strings null. A
        /// WriteXml with All on a fresh object therefore writes zeros for every numeric attribute.
        /// </summary>
        public L2IngrPktsAg1year()
        {
        }

        /// <summary>
        /// Links the new object into an existing tree. The parent reference is set first and only
        /// then is the parent asked to record this object, so the back-reference is already in
        /// place when the parent holds it.
        /// </summary>
        public L2IngrPktsAg1year( ManagedObject pMo) 
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so any bit of dirtyMask0 above the low four that was set before
        /// is cleared by this call.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Read-only from outside and set only by LoadFromXml. Unlike every other attribute this
        /// class reads or writes, it has no AciPropertyMeta entry in Meta.
        /// </summary>
        protected internal string ChildAction { get { return childAction; }}
        /// <summary>
        /// This is a Collector aggregate.
        /// A count of objects.
        /// </summary>
        public ushort Cnt { get { return cnt; } }
        /// <summary>
        /// A Collector Aggregate that represents the number of events that occurred. It is the Count of 'dropCum' Counter.
        /// </summary>
        public ulong DropCum { get { return dropCum; } }
        /// <summary>
        /// Cumulative count for the Counters taken during the 'periodic' (15 minutes in this case) collection period
        /// </summary>
        public ulong DropPer { get { return dropPer; } }
        /// <summary>
        /// A Collector Aggregate that represents the average value of events that occurred per sec. It is the Average value of 'dropRate' Gauge/Delta.
        /// </summary>
        public double DropRate { get { return dropRate; } }
        /// <summary>
        /// This is a Collector aggregate.
        /// The value is the percentage of the total number of occurrences of the same statistical property for a set of related Managed Objects. The total number of occurrences is equal to the sum of the suspect counts across all the related Managed Objects.
        /// </summary>
        public ushort DropSpct { get { return dropSpct; } }
        /// <summary>
        /// Indicates thresholds crossed for drop
        /// </summary>
        public string DropThr { get { return dropThr; } }
        /// <summary>
        /// A Collector Aggregate that represents the number of trend counts. Value is 0 or more.
        /// </summary>
        public long DropTr { get { return dropTr; } }
        /// <summary>
        /// A Collector Aggregate that represents the base value of 'dropTr' Counter that is used for trend calculations.
        /// </summary>
        public ulong DropTrBase { get { return dropTrBase; } }
        /// <summary>
        ///  A Collector Aggregate that represents the number of events that occurred. It is the Count of 'floodCum' Counter.
        /// </summary>
        public ulong FloodCum { get { return floodCum; } }
        /// <summary>
        /// Cumulative count for the Counters taken during the 'periodic' (15 minutes in this case) collection period
        /// </summary>
        public ulong FloodPer { get { return floodPer; } }
        /// <summary>
        /// A Collector Aggregate that represents the average value of events that occurred per sec. It is the Average value of 'floodRate' Gauge/Delta.
        /// </summary>
        public double FloodRate { get { return floodRate; } }
        /// <summary>
        /// This is a Collector aggregate.
        /// The value is the percentage of the total number of occurrences of the same statistical property for a set of related Managed Objects. The total number of occurrences is equal to the sum of the suspect counts across all the related Managed Objects.
        /// </summary>
        public ushort FloodSpct { get { return floodSpct; } }
        /// <summary>
        /// Indicates thresholds crossed for flood
        /// </summary>
        public string FloodThr { get { return floodThr; } }
        /// <summary>
        /// A Collector Aggregate that represents the number of trend counts. Value is 0 or more.
        /// </summary>
        public long FloodTr { get { return floodTr; } }
        /// <summary>
        /// A Collector Aggregate that represents the base value of 'floodTr' Counter that is used for trend calculations.
        /// </summary>
        public ulong FloodTrBase { get { return floodTrBase; } }
        /// <summary>
        /// Last collection id offset from the current time
        /// </summary>
        public uint LastCollOffset { get { return lastCollOffset; } }
        /// <summary>
        /// The timestamp of the last modification made to the object.
        /// </summary>
        public string ModTs { get { return modTs; } }
        /// <summary>
        ///  A Collector Aggregate that represents the number of events that occurred. It is the Count of 'multicastCum' Counter.
        /// </summary>
        public ulong MulticastCum { get { return multicastCum; } }
        /// <summary>
        /// Cumulative count for the Counters taken during the 'periodic' (15 minutes in this case) collection period
        /// </summary>
        public ulong MulticastPer { get { return multicastPer; } }
        /// <summary>
        /// A Collector Aggregate that represents the average value of events that occurred per sec. It is the Average value of 'multicastRate' Gauge/Delta.
        /// </summary>
        public double MulticastRate { get { return multicastRate; } }
        /// <summary>
        /// This is a Collector aggregate.
        /// The value is the percentage of the total number of occurrences of the same statistical property for a set of related Managed Objects. The total number of occurrences is equal to the sum of the suspect counts across all the related Managed Objects.
        /// </summary>
        public ushort MulticastSpct { get { return multicastSpct; } }
        /// <summary>
        /// Indicates thresholds crossed for multicast
        /// </summary>
        public string MulticastThr { get { return multicastThr; } }
        /// <summary>
        /// A Collector Aggregate that represents the number of trend counts. Value is 0 or more.
        /// </summary>
        public long MulticastTr { get { return multicastTr; } }
        /// <summary>
        /// A Collector Aggregate that represents the base value of 'multicastTr' Counter that is used for trend calculations.
        /// </summary>
        public ulong MulticastTrBase { get { return multicastTrBase; } }
        /// <summary>
        /// The time, in YYYY-MM-DDTHH:MM:SS, when data collected for a reporting time interval ends.
        /// </summary>
        public string RepIntvEnd { get { return repIntvEnd; } }
        /// <summary>
        /// The time, in YYYY-MM-DDTHH:MM:SS, when data collection for a reporting time interval began.
        /// </summary>
        public string RepIntvStart { get { return repIntvStart; } }
        /// <summary>
        ///  A Collector Aggregate that represents the number of events that occurred. It is the Count of 'unicastCum' Counter.
        /// </summary>
        public ulong UnicastCum { get { return unicastCum; } }
        /// <summary>
        /// Cumulative count for the Counters taken during the 'periodic' (15 minutes in this case) collection period
        /// </summary>
        public ulong UnicastPer { get { return unicastPer; } }
        /// <summary>
        /// A Collector Aggregate that represents the average value of events that occurred per sec. It is the Average value of 'unicastRate' Gauge/Delta.
        /// </summary>
        public double UnicastRate { get { return unicastRate; } }
        /// <summary>
        /// This is a Collector aggregate.
        /// The value is the percentage of the total number of occurrences of the same statistical property for a set of related Managed Objects. The total number of occurrences is equal to the sum of the suspect counts across all the related Managed Objects.
        /// </summary>
        public ushort UnicastSpct { get { return unicastSpct; } }
        /// <summary>
        /// Indicates thresholds crossed for unicast
        /// </summary>
        public string UnicastThr { get { return unicastThr; } }
        /// <summary>
        /// A Collector Aggregate that represents the number of trend counts. Value is 0 or more.
        /// </summary>
        public long UnicastTr { get { return unicastTr; } }
        /// <summary>
        /// A Collector Aggregate that represents the base value of 'unicastTr' Counter that is used for trend calculations.
        /// </summary>
        public ulong UnicastTrBase { get { return unicastTrBase; } }

        /// <summary>
        /// Filled only from the childAction attribute on load and written back only when WriteXml
        /// runs with All.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Unsigned 16-bit. A loaded value such as 70000 overflows XmlConvert.ToUInt16, so this
        /// field keeps its prior value and the text 70000 is stored in xtraProperty instead.
        /// </summary>
        private ushort cnt;

        /// <summary>
        /// First of the drop group. The flood, multicast and unicast groups repeat the same seven
        /// fields with the same types: ulong Cum and Per, double Rate, ushort Spct, string Thr,
        /// signed long Tr and ulong TrBase.
        /// </summary>
        private ulong dropCum;

        private ulong dropPer;

        /// <summary>
        /// Held as double. XmlConvert writes infinities and NaN as INF, -INF and NaN and parses
        /// those same forms back, so a non-finite rate survives a write-then-load round trip.
        /// </summary>
        private double dropRate;

        /// <summary>
        /// ushort like cnt, so percentage text outside 0 to 65535 fails to parse and goes to
        /// xtraProperty.
        /// </summary>
        private ushort dropSpct;

        /// <summary>
        /// Kept as the raw attribute text. LoadFromXml does not match it against DropThrMeta's
        /// pattern, so any string read is stored and written back unchanged.
        /// </summary>
        private string dropThr;

        /// <summary>
        /// Signed, unlike its ulong base in dropTrBase, so text such as -3 parses through
        /// XmlConvert.ToInt64 without error, while -3 given for dropTrBase would fail.
        /// </summary>
        private long dropTr;

        private ulong dropTrBase;

        /// <summary>
        /// Flood group; same layout and parsing rules as the drop group.
        /// </summary>
        private ulong floodCum;

        private ulong floodPer;

        private double floodRate;

        private ushort floodSpct;

        private string floodThr;

        private long floodTr;

        private ulong floodTrBase;

        /// <summary>
        /// Parsed with ToUInt32, so negative text, or text above 4294967295, throws and lands in
        /// xtraProperty.
        /// </summary>
        private uint lastCollOffset;

        /// <summary>
        /// Stored as text, not as a date type, so it is written back exactly as read, including the
        /// named values ModTsMeta lists.
        /// </summary>
        private string modTs;

        /// <summary>
        /// Multicast group; same layout and parsing rules as the drop group.
        /// </summary>
        private ulong multicastCum;

        private ulong multicastPer;

        private double multicastRate;

        private ushort multicastSpct;

        private string multicastThr;

        private long multicastTr;

        private ulong multicastTrBase;

        /// <summary>
        /// Text like modTs. Neither it nor repIntvStart is parsed or compared with the other here.
        /// </summary>
        private string repIntvEnd;

        private string repIntvStart;

        /// <summary>
        /// Unicast group; same layout and parsing rules as the drop group.
        /// </summary>
        private ulong unicastCum;

        private ulong unicastPer;

        private double unicastRate;

        private ushort unicastSpct;

        private string unicastThr;

        private long unicastTr;

        private ulong unicastTrBase;
        /// <summary>
        /// Appends to the same inherited child list that LoadFromXml fills. The explicit cast to
        /// AciBase throws InvalidCastException for an object that is not one, while null passes the
        /// cast unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
           child.Add((AciBase)mo);
        }
        /// <summary>
        /// Static and not readonly, so both the reference and the array contents can be changed at
        /// run time, and the change is seen through every instance. Meta is given its own separate
        /// admin array, not this one.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Each entry pairs the C# property name with the XML attribute name and adds a CLR type, a
        /// version tag and an access type. The three slots after the access type are null except
        /// where noted: only DnMeta and RnMeta put 0 and 256 in the first two, and only string
        /// entries put a pattern in the third. The same single range string closes every entry in
        /// this class.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        /// <summary>
        /// Dn and Rn have no backing field in this class. Their values live in the inherited dn and
        /// rn, which LoadFromXml and WriteXml read and set directly.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        /// <summary>
        /// The pattern accepts up to 57 names each followed by a comma, then at most one more name,
        /// so a list such as periodicWarn,trendCrit,maxLow fits and holds up to 58 names. Both
        /// parts are optional, so the empty string matches too. FloodThrMeta, MulticastThrMeta and
        /// UnicastThrMeta repeat the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
        }, new string[] {
            "0-4294967295"});
        /// <summary>
        /// Typed long to match the signed dropTr field, while the base entry below is ulong.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        /// <summary>
        /// Typed uint, the only uint entry here, matching the ToUInt32 parse used on load.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        /// <summary>
        /// The pattern reads, in order: a four-digit year, month 01 to 12, day 00 to 31, T, hour 00
        /// to 23, minute and second 00 to 59, an optional dot with three digits, and an optional
        /// offset that must start with a plus sign. This is the only entry whose first string array
        /// has values, defaultValue and never, listed beside the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
        "defaultValue", "never"
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with no named values in the first array.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
        }, new string[] {
            "0-4294967295"});
        /// <summary>
        /// Same length slots, 0 and 256, as DnMeta. WriteXml may write a value derived from dn
        /// rather than a stored rn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        /// <summary>
        /// The only ReadWrite entry; every other property here is ReadOnly. The pattern allows up
        /// to three of created, modified and deleted joined by commas, for example created,deleted,
        /// and also the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] {
            "0-4294967295"});
        /// <summary>
        /// Class-level descriptor giving the class name, the XML element name, a further
        /// identifier, the version tag, OutputOnly access and the admin privilege. Its property
        /// list runs in alphabetical order of property name and includes Dn, Rn and Status, which
        /// have no field in this class, but leaves out childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsAg1year", "l2IngrPktsAg1year", "CDl2IngrPktsAg1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
        }, new string[] { "admin" }, new AciPropertyMeta[] {CntMeta,DnMeta,DropCumMeta,DropPerMeta,DropRateMeta,DropSpctMeta,DropThrMeta,DropTrMeta,DropTrBaseMeta,FloodCumMeta,FloodPerMeta,FloodRateMeta,FloodSpctMeta,FloodThrMeta,FloodTrMeta,FloodTrBaseMeta,LastCollOffsetMeta,ModTsMeta,MulticastCumMeta,MulticastPerMeta,MulticastRateMeta,MulticastSpctMeta,MulticastThrMeta,MulticastTrMeta,MulticastTrBaseMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UnicastCumMeta,UnicastPerMeta,UnicastRateMeta,UnicastSpctMeta,UnicastThrMeta,UnicastTrMeta,UnicastTrBaseMeta});

        #region "WriteXml, LoadFromXml, And MakeRn methods"

        /// <summary>
        /// Uses the element name l2IngrPktsAg1year, the same XML name that Meta carries.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "l2IngrPktsAg1year", option);
        }
        /// <summary>
        /// Writes one element for this object, its attributes, then its children. The localName
        /// overload lets a caller choose a different element name while keeping the attribute
        /// layout.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty on an object IsDirty reports clean, nothing at all is written, not even
            // an empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            // Every attribute below is guarded by option == All. With Dirty on a dirty object, or
            // with any option other than All, this writes an element with no attributes, followed
            // by whatever childWriteXml emits.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers culture-invariantly, so the text does not depend on
                // the thread's locale, and the matching XmlConvert parsers in LoadFromXml accept
                // it back.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn is written before rn. A reader walking the attributes in document order, as
                // LoadFromXml does, then has dn set when the rn case needs it.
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
                // Signed value: a negative trend count is written with a leading minus sign and
                // reads back through ToInt64.
                w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.dropTrBase));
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
                w.WriteAttributeString("floodTrBase", XmlConvert.ToString(this.floodTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                // Written as uint text, which the ToUInt32 parse on load accepts back.
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                // Written as stored text, with no reformatting, so a value loaded in a named form
                // such as never goes out the same way.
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
                w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(this.multicastTrBase));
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
                // If rn is empty but dn is set, the regex removes the longest leading part of dn
                // that ends in a slash outside square brackets, leaving the last segment. Each [
                // pushes a capture onto d and each ] pops one, and (?(d)(?!)) fails while a push
                // is still open. So dn a/b[c/d]/e gives e, and dn x/y[p/q] gives y[p/q] because
                // the slash inside the brackets is passed over. A dn with no such slash is written
                // whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                // status comes from the inherited field and is the attribute StatusMeta marks as
                // ReadWrite.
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
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(this.unicastTrBase));
            }
            // Children are written only after the last attribute. XmlWriter requires all
            // attributes of an element before any child content, and writing an attribute after a
            // child element would throw.
            this.childWriteXml(w, option);
            // Closes the element opened above. With no attributes and no child output, the writer
            // may emit it as a self-closing tag.
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this object's start element. Afterwards the reader sits on the
        /// element's end tag, or, for an empty element, on its last attribute or the element
        /// itself, so the caller's next Read moves past this element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before any attribute move: once the reader is on an attribute,
            // IsEmptyElement reports false. Read later, a tag like <x a="1"/> would look as if it
            // had content, and the loop below would consume the parent's nodes.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before any child is built, and the same value goes to each
            // child's LoadFromXml below, so the whole loaded subtree shares one handle, null
            // included.
            this.SetHandle(Acihandle);
            // Walks the attributes in document order. When MoveToNextAttribute returns false, the
            // reader stays where it was.
            while (r.MoveToNextAttribute())
            {
                // The try covers one attribute at a time, so a bad value costs only that
                // attribute's typed field and the remaining attributes still load.
                try
                {
                    // Matching is exact and case-sensitive, so an attribute named Cnt or CNT falls
                    // to the default branch.
                    switch (r.Name)
                    {
                        case "childAction":

                            this.childAction = r.Value;
                            break;
                        case "cnt":

                            // Example: cnt="12" sets 12. cnt="-1" or cnt="70000" throws
                            // OverflowException and cnt="abc" throws FormatException; either way
                            // the catch below keeps the text.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":

                            // Loaded as plain text. The rn case further down reads this field, so
                            // its value at that moment depends on attribute order.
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

                            // ToInt64 accepts a leading minus sign, so negative trend counts load
                            // into this signed field.
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":

                            this.dropTrBase = XmlConvert.ToUInt64(r.Value);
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
                        case "floodTrBase":

                            this.floodTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":

                            // Example: lastCollOffset="-5" fails the unsigned parse,
                            // lastCollOffset stays unchanged and the text is kept in xtraProperty.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":

                            // Stored without checking it against ModTsMeta's pattern or its named
                            // values.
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
                        case "multicastTrBase":

                            this.multicastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "repIntvEnd":

                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":

                            this.repIntvStart = r.Value;
                            break;
                        case "rn":

                            // Depends on dn having been read already. If rn comes before dn in the
                            // element, this.dn still holds its earlier value, null on a fresh
                            // object, so an empty rn is stored as empty instead of being derived.
                            // When dn is set, the same bracket-aware regex as in WriteXml keeps
                            // only the last top-level segment.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":

                            // Stored as given; the created, modified and deleted list in
                            // StatusMeta is not checked here.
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
                        case "unicastTrBase":

                            this.unicastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        // Unknown attribute names are kept rather than dropped, keyed by
                        // Utils.FirstCharUpper of the name, the same key the catch below uses.
                        default:
                            // Uses Add. If that throws for an already present key, the catch
                            // stores the same text again through the indexer.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Reached on any exception from a typed parse, either FormatException for
                    // non-numeric text or OverflowException for out-of-range numbers, or from Add
                    // above. The raw text is stored with the indexer and the typed field keeps
                    // whatever value it had before.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading on would consume nodes
            // that belong to the parent.
            if (isEmptyElement)
            {
                return;
            }
            // Each Read advances from the current attribute or node. The first call moves off the
            // last attribute into the element's content.
            while (r.Read())
            {
                // Relies on each child's LoadFromXml leaving the reader on that child's own end
                // tag, as this method does, so the first end tag met here is this element's own.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped without being stored.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child's concrete type is chosen from the element name through ClassFactory,
                // so any element type it knows can appear under this one.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                
                // The child is attached before it is loaded, so it is already in the list while
                // its own attributes and descendants are read, and stays there if that load
                // throws.
                this.child.Add(ch);
                // Recurses with the reader still on the child's start element, which is the
                // position LoadFromXml expects, and passes the same handle down.
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text None whatever the parent, dn or rn. string.Format with no
        /// placeholders and no arguments returns its format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

    #endregion
    }
}
