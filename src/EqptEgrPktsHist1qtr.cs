/*
 * Holds a read-only set of numeric statistics in three parallel groups (flood, multicast and
 * unicast), plus interval bounds, a modification stamp, a count and naming data. Values enter only
 * through LoadFromXml, which copies each XML attribute of one element into a private field and
 * turns nested elements into child objects. They leave through WriteXml, which writes the same
 * attributes back onto one element and then writes the children inside it. Static AciPropertyMeta
 * fields describe each property and are collected into the class-level Meta, whose naming template
 * matches what MakeRn builds. Attributes that are unknown or fail to parse do not stop a load;
 * they are kept in the inherited extra-property store instead.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Every value property has only a getter, and the backing fields are assigned only inside
    /// LoadFromXml. An instance made by either constructor therefore reports zero for every number
    /// and null for every string until it is loaded.
    /// </summary>
    public class EqptEgrPktsHist1qtr : ManagedObject
    {
        /// <summary>
        /// Holds the single privilege "admin", the same text given to Meta. Meta receives its own
        /// separate array, so writing into this public array does not change what Meta holds.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Leaves the object with no parent; linking to a parent happens only in the other
        /// constructor.
        /// </summary>
        public EqptEgrPktsHist1qtr() { }

        /// <summary>
        /// Links both ways in a fixed order: it records pMo as the parent first, then adds itself
        /// to pMo. A null pMo fails at the latest on the AddManagedObject call.
        /// </summary>
        public EqptEgrPktsHist1qtr(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The value that MarkDirty writes into dirtyMask0 as a whole; 15 has only the low four
        /// bits set.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// Assigns rather than ORs, so any bit of dirtyMask0 outside these four is cleared, and
        /// calling it twice has the same effect as calling it once.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Filled from the childAction attribute and written back unchanged; nothing in this class
        /// interprets it.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Each property meta pairs the property name with the XML attribute name ("Cnt" with
        /// "cnt"). The XML spelling is the text that the switch in LoadFromXml and the writes in
        /// WriteXml use, so the two must agree. Cnt is declared ushort, so a cnt attribute above
        /// 65535 fails to parse and is stored in the extra-property store.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Unlike the public counters, this getter is visible only inside the assembly or to
        /// derived types.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }

        /// <summary>
        /// Stays 0 until a cnt attribute is parsed successfully.
        /// </summary>
        private ushort cnt;

        /// <summary>
        /// Dn has no field or getter in this class; its value lives in the inherited dn.
        /// LoadFromXml fills dn, and the rn fallback in both LoadFromXml and WriteXml reads it.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The flood group sets a layout that multicast and unicast repeat. Avg, Cum, Max, Min and
        /// Per are ulong, Rate is double, Spct is ushort, Thr is a string and Tr is long. That
        /// makes Tr the only counter in a group that can hold a negative value, for example a
        /// floodTr attribute of "-5".
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public ulong FloodAvg
        {
            get
            {
                return floodAvg;
            }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt64, so a negative or fractional attribute such as "-1" or
        /// "2.5" fails and the field keeps its earlier value.
        /// </summary>
        private ulong floodAvg;

        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public ulong FloodCum
        {
            get
            {
                return floodCum;
            }
        }

        private ulong floodCum;

        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public ulong FloodMax
        {
            get
            {
                return floodMax;
            }
        }

        private ulong floodMax;

        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public ulong FloodMin
        {
            get
            {
                return floodMin;
            }
        }

        private ulong floodMin;

        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public ulong FloodPer
        {
            get
            {
                return floodPer;
            }
        }

        private ulong floodPer;

        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public double FloodRate
        {
            get
            {
                return floodRate;
            }
        }

        private double floodRate;

        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public ushort FloodSpct
        {
            get
            {
                return floodSpct;
            }
        }

        /// <summary>
        /// A ushort field, so floodSpct values from 0 to 65535 parse; anything outside that range
        /// goes to the extra-property store.
        /// </summary>
        private ushort floodSpct;

        /// <summary>
        /// The pattern text accepts a comma-separated list drawn from 58 fixed names. Up to 57
        /// names may each be followed by a comma, then at most one final name, so both
        /// "maxLow,avgMajor" and the empty string fit. Nothing in this class checks floodThr
        /// against the pattern; LoadFromXml stores the attribute text exactly as given.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public string FloodThr
        {
            get
            {
                return floodThr;
            }
        }

        private string floodThr;

        /// <summary>
        /// Read with XmlConvert.ToInt64, so the full signed 64-bit range parses and a value beyond
        /// it falls into the catch in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public long FloodTr
        {
            get
            {
                return floodTr;
            }
        }

        private long floodTr;

        /// <summary>
        /// Index is the only meta with the Naming access type. Its value fills the {index} slot of
        /// Meta's template and is the number that MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public ushort Index
        {
            get
            {
                return index;
            }
        }

        private ushort index;

        /// <summary>
        /// A uint read with XmlConvert.ToUInt32, so "-1", or any value above 4294967295, fails to
        /// parse and is kept as an extra property.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }

        private uint lastCollOffset;

        /// <summary>
        /// The timestamp pattern expects a four-digit year, a month 01-12, a day 00-31, an hour
        /// 00-23, and minutes and seconds 00-59. These may be followed by an optional three-digit
        /// fraction and an optional offset written only with a plus sign. ModTs alone also lists
        /// the values "defaultValue" and "never", which the pattern on its own would not match.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// Kept as raw text; no date parsing happens in this class, so an ill-formed stamp loads
        /// and writes back unchanged.
        /// </summary>
        private string modTs;

        /// <summary>
        /// The multicast group repeats the flood layout type for type, and each field is parsed and
        /// written the same way as its flood counterpart.
        /// </summary>
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public ulong MulticastAvg
        {
            get
            {
                return multicastAvg;
            }
        }

        private ulong multicastAvg;

        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public ulong MulticastCum
        {
            get
            {
                return multicastCum;
            }
        }

        private ulong multicastCum;

        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public ulong MulticastMax
        {
            get
            {
                return multicastMax;
            }
        }

        private ulong multicastMax;

        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public ulong MulticastMin
        {
            get
            {
                return multicastMin;
            }
        }

        private ulong multicastMin;

        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public ulong MulticastPer
        {
            get
            {
                return multicastPer;
            }
        }

        private ulong multicastPer;

        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public double MulticastRate
        {
            get
            {
                return multicastRate;
            }
        }

        private double multicastRate;

        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public ushort MulticastSpct
        {
            get
            {
                return multicastSpct;
            }
        }

        private ushort multicastSpct;

        /// <summary>
        /// Uses the same 58-name threshold pattern as floodThr; the attribute text is stored
        /// without checking.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public string MulticastThr
        {
            get
            {
                return multicastThr;
            }
        }

        private string multicastThr;

        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public long MulticastTr
        {
            get
            {
                return multicastTr;
            }
        }

        private long multicastTr;

        /// <summary>
        /// RepIntvEnd and RepIntvStart share the ModTs timestamp pattern but list no extra values.
        /// Both are stored as strings, so nothing here checks that the start comes before the end.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }

        private string repIntvEnd;

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }

        private string repIntvStart;

        /// <summary>
        /// Like Dn, Rn has no field in this class; the inherited rn holds it and is filled in
        /// LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only ReadWrite meta. Its pattern allows up to three of created, modified
        /// and deleted, separated by commas, for example "created,modified". The value itself lives
        /// in the inherited status.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The unicast group repeats the flood layout; each field is parsed and written the same
        /// way as its flood and multicast counterparts.
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public ulong UnicastAvg
        {
            get
            {
                return unicastAvg;
            }
        }

        private ulong unicastAvg;

        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public ulong UnicastCum
        {
            get
            {
                return unicastCum;
            }
        }

        private ulong unicastCum;

        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public ulong UnicastMax
        {
            get
            {
                return unicastMax;
            }
        }

        private ulong unicastMax;

        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public ulong UnicastMin
        {
            get
            {
                return unicastMin;
            }
        }

        private ulong unicastMin;

        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public ulong UnicastPer
        {
            get
            {
                return unicastPer;
            }
        }

        private ulong unicastPer;

        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public double UnicastRate
        {
            get
            {
                return unicastRate;
            }
        }

        private double unicastRate;

        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public ushort UnicastSpct
        {
            get
            {
                return unicastSpct;
            }
        }

        private ushort unicastSpct;

        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public string UnicastThr
        {
            get
            {
                return unicastThr;
            }
        }

        private string unicastThr;

        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public long UnicastTr
        {
            get
            {
                return unicastTr;
            }
        }

        private long unicastTr;

        /// <summary>
        /// Lists the property metas in alphabetical order of their XML names. WriteXml emits
        /// attributes in that same order, after childAction, which has no meta. The template
        /// "HDeqptEgrPkts1qtr-{index}" yields the same text as MakeRn; for example, index 3 gives
        /// "HDeqptEgrPkts1qtr-3".
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrPktsHist1qtr", "eqptEgrPktsHist1qtr", "HDeqptEgrPkts1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta });

        /// <summary>
        /// Only appends mo to the inherited child list. Unlike the pMo constructor, it does not
        /// touch mo's parent link and does not call AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses "eqptEgrPktsHist1qtr" as the element name, which is the same as the second name
        /// given to Meta and so matches what ClassFactory is asked to build when a parent loads
        /// this element.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptEgrPktsHist1qtr", option);
        }

        /// <summary>
        /// With WriteXmlOption.All every attribute is written. With Dirty, a dirty object still
        /// gets its element, but with no attributes, because every write below is gated on All; the
        /// option is then passed on to the children. Any other option also produces an element with
        /// no attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returning here also skips childWriteXml, so in Dirty mode a clean object writes
            // nothing for its children either.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("childAction", childAction);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dn", dn);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("floodThr", floodThr);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("index", XmlConvert.ToString(index));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("modTs", modTs);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("multicastThr", multicastThr);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("repIntvStart", repIntvStart);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("status", status);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("unicastThr", unicastThr);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));

            // Children are written after all attributes and before the end tag, so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. It copies the attributes first and then,
        /// unless the element was empty, reads nested elements as children until this element's end
        /// tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute. Without it, an empty element such as <x a="1"/>
            // would send the child loop past its own end.
            bool wasEmpty = r.IsEmptyElement;
            // Set before any child is read; the same handle is passed to each child's LoadFromXml
            // below.
            SetHandle(Acihandle);
            // Visits attributes in document order, one at a time. The case labels must match the
            // XML names exactly, including letter case.
            while (r.MoveToNextAttribute())
            {
                // A parse error, such as a cnt of "70000" overflowing ushort or a floodRate of
                // "abc", jumps to the catch. The field keeps whatever value it had before.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "floodAvg":
                            floodAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodCum":
                            floodCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMax":
                            floodMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMin":
                            floodMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer":
                            floodPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate":
                            floodRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct":
                            floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr":
                            floodThr = r.Value;
                            break;
                        case "floodTr":
                            floodTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "multicastAvg":
                            multicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastCum":
                            multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMax":
                            multicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMin":
                            multicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer":
                            multicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate":
                            multicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct":
                            multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr":
                            multicastThr = r.Value;
                            break;
                        case "multicastTr":
                            multicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // Falls back on dn only if a dn attribute appeared earlier in the same
                            // element, since fields are filled in attribute order. An empty rn
                            // that comes before dn stays empty. The regex is the same one WriteXml
                            // uses, so an rn derived here matches what WriteXml would derive.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "unicastAvg":
                            unicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastCum":
                            unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMax":
                            unicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMin":
                            unicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastPer":
                            unicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastRate":
                            unicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct":
                            unicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr":
                            unicastThr = r.Value;
                            break;
                        case "unicastTr":
                            unicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Attributes with no case are kept under the key that
                            // Utils.FirstCharUpper makes from the attribute name, with the raw
                            // text as the value.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Assigns by key instead of calling Add, so it also replaces an entry that is
                    // already there, including when the Add in the default case is what threw.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no separate end tag, so reading further would
            // consume the parent's nodes.
            if (wasEmpty)
                return;
            while (r.Read())
            {
                // The first end tag met is taken as this element's own. That holds only if each
                // child's LoadFromXml has consumed everything up to its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The child's type is chosen from the element name alone. The child is added to
                // the list before it loads, so it stays in the list even if its own load throws.
                AciBase asObj = ClassFactory.CreateObject(r.Name);
                child.Add(asObj);
                asObj.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Formats the naming value from Index alone; for example, index 12 gives
            // "HDeqptEgrPkts1qtr-12", the same shape as Meta's template.
            return string.Format("HDeqptEgrPkts1qtr-{0}", index.ToString());
        }

        public string MakePDn()
        {
            // Returns the fixed text "None" whatever the object holds; string.Format with no
            // arguments returns a brace-free format string unchanged.
            return string.Format("None");
        }
    }
}
