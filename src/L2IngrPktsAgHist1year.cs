/*
 * Holds one read-only statistics record with counters for drop, flood, multicast and unicast
 * traffic, plus a count, an index, a collection offset and report-interval timestamps. Each of the
 * four traffic groups has a cumulative, periodic, rate, Spct, threshold and trend value.
 * LoadFromXml is the only code here that fills these private fields: it reads them from an
 * element's attributes, then builds child objects through ClassFactory from the nested elements.
 * WriteXml sends the same values back out as attributes of an "l2IngrPktsAgHist1year" element,
 * followed by the children. MakeRn derives the relative name from Index, and the static Meta field
 * gathers all 33 property metas with the rn template "HDl2IngrPktsAg1year-{index}".
 */
using System.ComponentModel;
using System.Xml;
using System;
namespace Calranex.Aci {
    ///<summary>
    ///Leaf l2 Ingress Aggregated Hist Stats for 1year
    ///</summary>
    public class L2IngrPktsAgHist1year : ManagedObject {
        
        /* Property childAction*/

        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute above 65535 does not parse into this
        /// field even though CntMeta lists the range 0-4294967295; such text ends up in
        /// xtraProperty through the catch in LoadFromXml.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The drop, flood, multicast and unicast groups share one layout: Cum and Per are ulong
        /// counters, Rate is a double, Spct is a ushort, Thr is a string of threshold names and Tr
        /// is a signed long, so a trend value can be negative.
        /// </summary>
        private ulong dropCum;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Holds comma-separated threshold names exactly as received; LoadFromXml stores the
        /// attribute text without checking it against the pattern in DropThrMeta.
        /// </summary>
        private string dropThr;
        private long dropTr;
        /// <summary>
        /// The flood fields use the same types and the same XmlConvert parse calls as the drop
        /// group above.
        /// </summary>
        private ulong floodCum;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        /// <summary>
        /// Naming value of the record; MakeRn and the rn template in Meta both build the relative
        /// name from it, so index 7 gives "HDl2IngrPktsAg1year-7".
        /// </summary>
        private ushort index;
        /// <summary>
        /// Unsigned offset in seconds, parsed with XmlConvert.ToUInt32.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as text rather than a parsed time, so any value, including the named values listed
        /// in ModTsMeta, passes through a load and a write unchanged.
        /// </summary>
        private string modTs;
        private ulong multicastCum;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        /// <summary>
        /// The report interval bounds are also kept as raw strings, in the format described by
        /// RepIntvEndMeta and RepIntvStartMeta.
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
        /// Privilege list for this class, with the same single entry "admin" that Meta receives.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Leaves every field at its default (0, 0.0 or null) and sets no parent link; LoadFromXml
        /// assigns the values later.
        /// </summary>
        public L2IngrPktsAgHist1year()
        {
        }
        /// <summary>
        /// Attaches the new object under pMo: the parent link is set first, then the parent
        /// registers this object, so both sides refer to each other when the constructor returns.
        /// </summary>
        public L2IngrPktsAgHist1year(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Each property meta passes the property name, its XML attribute name, the field's type,
        /// the version constant, an access type, two nullable uint slots, an optional pattern, a
        /// list of named values and a range list; here both slots are empty and there is no
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt","cnt",typeof(ushort), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
        ///<summary>TotCount field</summary>
        public ushort Cnt
        {
            get {
                return cnt;
            }
        }
        
        /// <summary>
        /// Constant with the four low bits set; MarkDirty assigns it whole.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;
        /// <summary>
        /// Overwrites dirtyMask0 instead of OR-ing into it, so any earlier bits are replaced.
        /// WriteXml with WriteXmlOption.Dirty asks IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Gives internal access to the childAction attribute, which only LoadFromXml sets and only
        /// WriteXmlOption.All writes out.
        /// </summary>
        protected internal string ChildAction { get {
            return childAction;
        }}
        /// <summary>
        /// Dn and Rn are the only property metas here that pass 0 and 256 in the two nullable uint
        /// slots; their values live in the fields dn and rn, which this class uses but does not
        /// declare.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The Cum properties expose the cumulative counters as read-only ulong values; LoadFromXml
        /// is the only setter.
        /// </summary>
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum","dropCum",typeof(ulong), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
        ///<summary>DropCum field</summary>
        public ulong DropCum
        {
            get {
                return dropCum;
            }
        }
        
        /// <summary>
        /// Per values are ulong and parsed with XmlConvert.ToUInt64, so a negative or non-numeric
        /// attribute fails to convert and is kept as text in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer","dropPer",typeof(ulong), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
        ///<summary>PeriodicCount field</summary>
        public ulong DropPer
        {
            get {
                return dropPer;
            }
        }
        
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate","dropRate",typeof(double), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
        ///<summary>OnNowCount rate</summary>
        public double DropRate
        {
            get {
                return dropRate;
            }
        }
        
        /// <summary>
        /// Spct values are ushort, like Cnt, and have the same 0-65535 parse limit.
        /// </summary>
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct","dropSpct",typeof(ushort), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
        ///<summary>DropSpct field</summary>
        public ushort DropSpct
        {
            get {
                return dropSpct;
            }
        }
        
        /// <summary>
        /// The pattern accepts a comma-joined list of the 58 threshold names: up to 57 names each
        /// followed by a comma, then at most one final name, e.g. "periodicWarn,rateHigh". The
        /// flood, multicast and unicast Thr metas repeat the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr","dropThr",typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        ///<summary>DropThr field</summary>
        public string DropThr
        {
            get {
                return dropThr;
            }
        }
        
        /// <summary>
        /// Tr values are parsed with XmlConvert.ToInt64 and are the only signed integers among the
        /// counters.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr","dropTr",typeof(long), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
        ///<summary>PeriodicTr field</summary>
        public long DropTr
        {
            get {
                return dropTr;
            }
        }
        
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum","floodCum",typeof(ulong), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
        ///<summary>FloodCum field</summary>
        public ulong FloodCum
        {
            get {
                return floodCum;
            }
        }
        
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer","floodPer",typeof(ulong), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
        ///<summary>PeriodicCount field</summary>
        public ulong FloodPer
        {
            get {
                return floodPer;
            }
        }
        
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate","floodRate",typeof(double), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
        ///<summary>FloodRate rate</summary>
        public double FloodRate
        {
            get {
                return floodRate;
            }
        }
        
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct","floodSpct",typeof(ushort), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
        ///<summary>FloodSpct field</summary>
        public ushort FloodSpct
        {
            get {
                return floodSpct;
            }
        }
        
        /// <summary>
        /// Same threshold pattern as DropThrMeta, applied to the flood group.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr","floodThr",typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        ///<summary>FloodThr field</summary>
        public string FloodThr
        {
            get {
                return floodThr;
            }
        }
        
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr","floodTr",typeof(long), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
        ///<summary>FloodTr field</summary>
        public long FloodTr
        {
            get {
                return floodTr;
            }
        }
        
        /// <summary>
        /// IndexMeta is the only meta with AccessType.Naming; its value replaces {index} in the rn
        /// template of Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index","index",typeof(ushort), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.Naming, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
        public ushort Index
        {
            get {
                return index;
            }
        }
        
        /// <summary>
        /// Unsigned 32-bit offset, written and read through XmlConvert like the other numeric
        /// fields.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset","lastCollOffset",typeof(uint), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
        ///<summary>When was the last collection relative to start of the period (seconds)</summary>
        public uint LastCollOffset
        {
            get {
                return lastCollOffset;
            }
        }
        
        /// <summary>
        /// The pattern describes year-month-day, a "T", then hours:minutes:seconds, with an
        /// optional three-digit fraction and an optional "+hh:mm" offset; "defaultValue" and
        /// "never" are passed as named values next to it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        ///<summary>Timestamp when Stats are collected </summary>
        public string ModTs
        {
            get {
                return modTs;
            }
        }
        
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum","multicastCum",typeof(ulong), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
        ///<summary>MulticastCum field</summary>
        public ulong MulticastCum
        {
            get {
                return multicastCum;
            }
        }
        
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer","multicastPer",typeof(ulong), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
        ///<summary>PeriodicCount field</summary>
        public ulong MulticastPer
        {
            get {
                return multicastPer;
            }
        }
        
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate","multicastRate",typeof(double), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
        ///<summary>MulticastRate rate</summary>
        public double MulticastRate
        {
            get {
                return multicastRate;
            }
        }
        
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct","multicastSpct",typeof(ushort), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
        ///<summary>MulticastSpct field</summary>
        public ushort MulticastSpct
        {
            get {
                return multicastSpct;
            }
        }
        
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr","multicastThr",typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        ///<summary>MulticastThr field</summary>
        public string MulticastThr
        {
            get {
                return multicastThr;
            }
        }
        
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr","multicastTr",typeof(long), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
        ///<summary>PeriodicTr field</summary>
        public long MulticastTr
        {
            get {
                return multicastTr;
            }
        }
        
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but without named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd","repIntvEnd",typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        ///<summary>The timestamp of the end time of the report period</summary>
        public string RepIntvEnd
        {
            get {
                return repIntvEnd;
            }
        }
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart","repIntvStart",typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        ///<summary>The timestamp of the start time of the report period</summary>
        public string RepIntvStart
        {
            get {
                return repIntvStart;
            }
        }
        
        /// <summary>
        /// Rn holds the relative name; when it is empty, WriteXml and LoadFromXml derive it from
        /// Dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// StatusMeta is the only ReadWrite meta. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, e.g. "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadWrite, default(Nullable<uint>), default(Nullable<uint>), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum","unicastCum",typeof(ulong), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
        ///<summary>UnicastCum field</summary>
        public ulong UnicastCum
        {
            get {
                return unicastCum;
            }
        }
        
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer","unicastPer",typeof(ulong), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
        ///<summary>PeriodicCount field</summary>
        public ulong UnicastPer
        {
            get {
                return unicastPer;
            }
        }
        
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate","unicastRate",typeof(double), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
        ///<summary>UnicastRate rate</summary>
        public double UnicastRate
        {
            get {
                return unicastRate;
            }
        }
        
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct","unicastSpct",typeof(ushort), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
        ///<summary>UnicastSpct field</summary>
        public ushort UnicastSpct
        {
            get {
                return unicastSpct;
            }
        }
        
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr","unicastThr",typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        ///<summary>UnicastThr field</summary>
        public string UnicastThr
        {
            get {
                return unicastThr;
            }
        }
        
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr","unicastTr",typeof(long), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
        ///<summary>PeriodicTr field</summary>
        public long UnicastTr
        {
            get {
                return unicastTr;
            }
        }
        
        /// <summary>
        /// Class meta: XML name "l2IngrPktsAgHist1year", an rn template built from {index},
        /// OutputOnly access, privilege "admin", and all 33 property metas in alphabetical order.
        /// WriteXml writes its attributes in this order, after childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsAgHist1year", "l2IngrPktsAgHist1year", "HDl2IngrPktsAg1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropCumMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodCumMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastCumMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastCumMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta});
        
        /// <summary>
        /// Appends to the child collection without setting a parent link, unlike the pMo
        /// constructor; LoadFromXml adds its children the same way.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        ///<summary>
        ///Write Xml Object
        ///</summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Passes the class's own element name, so both overloads produce the same markup.
            WriteXml(w, "l2IngrPktsAgHist1year", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, an object that IsDirty reports as clean produces no element at all, not
            // even an empty one, and its children are skipped as well.
            if((option==WriteXmlOption.Dirty && !IsDirty()))return;
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All, so any other option that reaches this
            // point writes an element with no attributes, followed only by its children.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            // Numeric fields are converted with XmlConvert.ToString, which gives culture-invariant
            // text that the matching XmlConvert parse calls in LoadFromXml accept.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            // String fields such as dropThr are written as stored, so threshold text loaded
            // without a pattern check is sent out unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropThr", dropThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodThr", floodThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastThr", multicastThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty and dn is set, the written rn is derived from dn. The
            // balancing-group regex removes the longest prefix that ends in a slash outside square
            // brackets, so "a/b/HDl2IngrPktsAg1year-2" yields "HDl2IngrPktsAg1year-2" and
            // "a/[x/y]/z" yields "z". A dn with no such slash does not match and is written whole.
            // The stored rn field is not changed.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastThr", unicastThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            // Children are written after all attributes and before the end tag, and the same
            // option is passed down to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        ///<summary>
        ///Load Xml Object
        ///</summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is read before moving onto the attributes, because once the reader
            // sits on an attribute node it no longer reports the element's own state; the flag
            // decides below whether there is any content to read.
            bool isSelfClosing = r.IsEmptyElement;
            // The handle is stored first and is also passed to every child loaded below.
            SetHandle(Acihandle);
            // Each attribute gets its own try, so one bad value does not stop the remaining
            // attributes from loading.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction" :
                            this.childAction = r.Value;
                            break;
                        case "cnt" :
                            // ToUInt16 throws on text that is not an integer or lies outside
                            // 0-65535; the catch below then keeps the raw text and cnt keeps its
                            // earlier value. For example, cnt="70000" leaves cnt at 0 on a new
                            // object and stores "70000" in xtraProperty under the key
                            // Utils.FirstCharUpper returns for "cnt".
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn" :
                            // dn is assigned in attribute order, so the rn case can derive from it
                            // only if the dn attribute comes earlier in the element.
                            this.dn = r.Value;
                            break;
                        case "dropCum" :
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer" :
                            this.dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate" :
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct" :
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr" :
                            this.dropThr = r.Value;
                            break;
                        case "dropTr" :
                            // A trend outside the long range, or one that is not an integer,
                            // throws here and goes to the catch like the other numeric fields.
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "floodCum" :
                            this.floodCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer" :
                            this.floodPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate" :
                            this.floodRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct" :
                            this.floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr" :
                            this.floodThr = r.Value;
                            break;
                        case "floodTr" :
                            this.floodTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "index" :
                            // A value above 65535 is kept in xtraProperty and index stays
                            // unchanged, so MakeRn goes on using the previous index.
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset" :
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs" :
                            this.modTs = r.Value;
                            break;
                        case "multicastCum" :
                            this.multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer" :
                            this.multicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate" :
                            this.multicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct" :
                            this.multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr" :
                            this.multicastThr = r.Value;
                            break;
                        case "multicastTr" :
                            this.multicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd" :
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart" :
                            this.repIntvStart = r.Value;
                            break;
                        case "rn" :
                            // If the rn attribute is empty and a dn has already been read, rn is
                            // derived from dn with the same regex as in WriteXml; otherwise the
                            // attribute text is kept, even when it is empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;
                        case "status" :
                            this.status = r.Value;
                            break;
                        case "unicastCum" :
                            this.unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastPer" :
                            this.unicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastRate" :
                            this.unicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct" :
                            this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr" :
                            this.unicastThr = r.Value;
                            break;
                        case "unicastTr" :
                            this.unicastTr = XmlConvert.ToInt64(r.Value);
                            break;

                        default:
                            // Attributes this class does not know are kept as strings under the
                            // key from Utils.FirstCharUpper; if Add throws, the catch writes the
                            // value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches any exception from the switch, whether a failed conversion or a
                    // failed Add: the raw value is stored or overwritten under the same key, and
                    // loading goes on with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag of its own, so returning here
            // keeps the loop below from consuming the parent's following nodes.
            if (isSelfClosing) return;
            // Read moves from the last attribute into the element's content. Each nested element
            // is handed to a new child that reads through its own end tag, so the first EndElement
            // seen here belongs to this element.
            while (r.Read())
            {
                // Returning on the end tag leaves the reader positioned on it; an enclosing loop's
                // next Read moves past it.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name chooses the child's type. The child is added to the collection
                // before it loads, so it stays there even if its LoadFromXml throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // Recursion with the same handle lets each child load its own nested elements in
                // turn.
                child.LoadFromXml(r, Acihandle);
            }
        }

        ///<summary>
        ///Make Rn
        ///</summary>
        public override string MakeRn()
        {
            // Index is formatted with ToString, so index 12 gives "HDl2IngrPktsAg1year-12", the
            // same shape as the rn template in Meta.
            return String.Format("HDl2IngrPktsAg1year-{0}",index.ToString());
        }
        public string MakePDn()
        {
            // Returns the literal text "None" whatever the object's state; String.Format with no
            // arguments returns a brace-free format string as it is.
            return String.Format("None");
        }
    }
}
