/*
 * Holds one history record of flood, multicast and unicast packet counters that is filled from XML
 * attributes and written back out as XML. LoadFromXml is the only code here that sets the private
 * fields; the public properties only read them. LoadFromXml parses each known attribute into its
 * typed field and saves unknown or unparsable attributes as raw text in xtraProperty. It then
 * builds child objects through ClassFactory and loads them recursively. WriteXml goes the other
 * way: it emits every field as an attribute under WriteXmlOption.All and then hands the children
 * to childWriteXml. The static property metas and Meta describe each attribute, and MakeRn builds
 * the relative name from index.
 */
using System;
using System.Linq;
using System.Xml;
using System.ComponentModel;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    /// <summary>
    /// Every counter property has only a getter, so once an instance exists its values change only
    /// through LoadFromXml. The dn, rn and status values used below have no field in this class, so
    /// they come from ManagedObject.
    /// </summary>
    public class EqptIngrPktsHist1w : ManagedObject {
        /// <summary>
        /// Holds the same single privilege name that is passed as the privilege array to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// The value 15 is binary 1111, so MarkDirty sets the four lowest bits of dirtyMask0 at
        /// once.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Property meta data for .Cnt property.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute above 65535 or a negative one throws
        /// during loading. The field then keeps its previous value, which is 0 on a new object, and
        /// the text goes to xtraProperty instead.
        /// </summary>
        private ushort cnt;
        public ushort Cnt {
            get { return cnt; }
        }
        /// <summary>
        /// Property meta data for .Dn property.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// Property meta data for .FloodAvg property.
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// Starts the flood group. The flood, multicast and unicast groups each use the same nine
        /// suffixes with the same types: Avg, Cum, Max, Min and Per are ulong, Rate is double, Spct
        /// is ushort, Thr is string and Tr is long.
        /// </summary>
        private ulong floodAvg;
        public ulong FloodAvg {
            get { return floodAvg; }
        }
        /// <summary>
        /// Property meta data for .FloodCum property.
        /// </summary>
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        private ulong floodCum;
        public ulong FloodCum {
            get { return floodCum; }
        }
        /// <summary>
        /// Property meta data for .FloodMax property.
        /// </summary>
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        private ulong floodMax;
        public ulong FloodMax {
            get { return floodMax; }
        }
        /// <summary>
        /// Property meta data for .FloodMin property.
        /// </summary>
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        private ulong floodMin;
        public ulong FloodMin {
            get { return floodMin; }
        }
        /// <summary>
        /// Property meta data for .FloodPer property.
        /// </summary>
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        private ulong floodPer;
        public ulong FloodPer {
            get { return floodPer; }
        }
        /// <summary>
        /// Property meta data for .FloodRate property.
        /// </summary>
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        private double floodRate;
        public double FloodRate {
            get { return floodRate; }
        }
        /// <summary>
        /// Property meta data for .FloodSpct property.
        /// </summary>
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// Uses the same ushort range as cnt. A value outside 0 to 65535 lands in xtraProperty
        /// rather than here.
        /// </summary>
        private ushort floodSpct;
        public ushort FloodSpct {
            get { return floodSpct; }
        }
        /// <summary>
        /// Property meta data for .FloodThr property.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// FloodThrMeta's pattern describes a comma-separated list of up to 58 names from a fixed
        /// set. LoadFromXml stores the raw attribute text here without checking it against that
        /// pattern, and WriteXml writes it back unchanged.
        /// </summary>
        private string floodThr;
        public string FloodThr {
            get { return floodThr; }
        }
        /// <summary>
        /// Property meta data for .FloodTr property.
        /// </summary>
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// The only signed 64-bit counter in the flood group, parsed with ToInt64, so negative text
        /// such as "-5" loads here instead of failing.
        /// </summary>
        private long floodTr;
        public long FloodTr {
            get { return floodTr; }
        }
        /// <summary>
        /// Property meta data for .Index property.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// The naming value: IndexMeta is the only meta here with Naming access, and MakeRn puts
        /// this number into the {index} slot of Meta's name format.
        /// </summary>
        private ushort index;
        public ushort Index {
            get { return index; }
        }
        /// <summary>
        /// Property meta data for .LastCollOffset property.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// Parsed with ToUInt32, so any value from 0 to 4294967295 loads, and larger or negative
        /// text goes to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        public uint LastCollOffset {
            get { return lastCollOffset; }
        }
        /// <summary>
        /// Property meta data for .ModTs property.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// ModTsMeta gives a timestamp pattern of four-digit year, month, day, a T, hours, minutes
        /// and seconds, an optional three-digit fraction and an optional +hh:mm offset. That meta
        /// also lists the extra strings "defaultValue" and "never". The text is stored as read,
        /// without parsing it as a date.
        /// </summary>
        private string modTs;
        public string ModTs {
            get { return modTs; }
        }
        /// <summary>
        /// Property meta data for .MulticastAvg property.
        /// </summary>
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// Starts the multicast group, which mirrors the flood group field for field, including the
        /// same types and the same parsing and writing steps.
        /// </summary>
        private ulong multicastAvg;
        public ulong MulticastAvg {
            get { return multicastAvg; }
        }
        /// <summary>
        /// Property meta data for .MulticastCum property.
        /// </summary>
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        private ulong multicastCum;
        public ulong MulticastCum {
            get { return multicastCum; }
        }
        /// <summary>
        /// Property meta data for .MulticastMax property.
        /// </summary>
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        private ulong multicastMax;
        public ulong MulticastMax {
            get { return multicastMax; }
        }
        /// <summary>
        /// Property meta data for .MulticastMin property.
        /// </summary>
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        private ulong multicastMin;
        public ulong MulticastMin {
            get { return multicastMin; }
        }
        /// <summary>
        /// Property meta data for .MulticastPer property.
        /// </summary>
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        private ulong multicastPer;
        public ulong MulticastPer {
            get { return multicastPer; }
        }
        /// <summary>
        /// Property meta data for .MulticastRate property.
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        private double multicastRate;
        public double MulticastRate {
            get { return multicastRate; }
        }
        /// <summary>
        /// Property meta data for .MulticastSpct property.
        /// </summary>
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        private ushort multicastSpct;
        public ushort MulticastSpct {
            get { return multicastSpct; }
        }
        /// <summary>
        /// Property meta data for .MulticastThr property.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// Holds the same kind of raw comma-separated text as floodThr, and MulticastThrMeta uses
        /// the same pattern as FloodThrMeta.
        /// </summary>
        private string multicastThr;
        public string MulticastThr {
            get { return multicastThr; }
        }
        /// <summary>
        /// Property meta data for .MulticastTr property.
        /// </summary>
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        private long multicastTr;
        public long MulticastTr {
            get { return multicastTr; }
        }
        /// <summary>
        /// Property meta data for .RepIntvEnd property.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// Holds timestamp text shaped like modTs. It is stored and written back as a plain string,
        /// so no ordering between repIntvStart and repIntvEnd is checked here.
        /// </summary>
        private string repIntvEnd;
        public string RepIntvEnd {
            get { return repIntvEnd; }
        }
        /// <summary>
        /// Property meta data for .RepIntvStart property.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// Kept as raw text like repIntvEnd. Both are loaded and written independently of each
        /// other.
        /// </summary>
        private string repIntvStart;
        public string RepIntvStart {
            get { return repIntvStart; }
        }
        /// <summary>
        /// Property meta data for .Rn property.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// Property meta data for .Status property.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// Property meta data for .UnicastAvg property.
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// Starts the unicast group, the third copy of the same nine-field layout. RnMeta and
        /// StatusMeta just above describe inherited values, and StatusMeta is the only meta here
        /// with ReadWrite access.
        /// </summary>
        private ulong unicastAvg;
        public ulong UnicastAvg {
            get { return unicastAvg; }
        }
        /// <summary>
        /// Property meta data for .UnicastCum property.
        /// </summary>
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        private ulong unicastCum;
        public ulong UnicastCum {
            get { return unicastCum; }
        }
        /// <summary>
        /// Property meta data for .UnicastMax property.
        /// </summary>
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        private ulong unicastMax;
        public ulong UnicastMax {
            get { return unicastMax; }
        }
        /// <summary>
        /// Property meta data for .UnicastMin property.
        /// </summary>
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        private ulong unicastMin;
        public ulong UnicastMin {
            get { return unicastMin; }
        }
        /// <summary>
        /// Property meta data for .UnicastPer property.
        /// </summary>
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        private ulong unicastPer;
        public ulong UnicastPer {
            get { return unicastPer; }
        }
        /// <summary>
        /// Property meta data for .UnicastRate property.
        /// </summary>
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        private double unicastRate;
        public double UnicastRate {
            get { return unicastRate; }
        }
        /// <summary>
        /// Property meta data for .UnicastSpct property.
        /// </summary>
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        private ushort unicastSpct;
        public ushort UnicastSpct {
            get { return unicastSpct; }
        }
        /// <summary>
        /// Property meta data for .UnicastThr property.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// Holds raw text checked against nothing here. UnicastThrMeta shares the fixed-name list
        /// pattern of the other two Thr metas.
        /// </summary>
        private string unicastThr;
        public string UnicastThr {
            get { return unicastThr; }
        }
        /// <summary>
        /// Property meta data for .UnicastTr property.
        /// </summary>
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// The last field WriteXml writes before handing control to childWriteXml, so its attribute
        /// always ends the attribute list under WriteXmlOption.All.
        /// </summary>
        private long unicastTr;
        public long UnicastTr {
            get { return unicastTr; }
        }
        /// <summary>
        /// Hides the base Meta with this class's own description: the XML element name, the name
        /// format "HDeqptIngrPkts1w-{index}" that MakeRn fills, OutputOnly access, the admin
        /// privilege and every property meta declared above in alphabetical order. Adding a
        /// property means adding its meta to this array too.
        /// </summary>
        public new static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrPktsHist1w", "eqptIngrPktsHist1w", "HDeqptIngrPkts1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta }); 
        /// <summary>
        /// Marks this object dirty by setting all four bits of FLD_MASK0 in the inherited
        /// dirtyMask0. Any bits already set outside those four are cleared, because the mask is
        /// assigned rather than combined with OR.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Filled only from the childAction attribute in LoadFromXml. WriteXml writes it back only
        /// under WriteXmlOption.All.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Read-only access to the loaded childAction text, visible to derived types and to code in
        /// the same assembly.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }
        /// <summary>
        /// Leaves every numeric field at 0 and every string field at null until LoadFromXml runs.
        /// There is no parent link in this case.
        /// </summary>
        public EqptIngrPktsHist1w() {    
        }
        /// <summary>
        /// Links both ways: this object records pMo as its parent, then pMo adds this object to its
        /// own collection. A null pMo makes the pMo.AddManagedObject call throw
        /// NullReferenceException after SetParentManagedObject has already run.
        /// </summary>
        public EqptIngrPktsHist1w(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Delegates to the overload below, using the class's own element name, so callers need no
        /// local name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
           WriteXml(w, "eqptIngrPktsHist1w", option);
        }
    
        /// <summary>
        /// Writes one XML element for this object, with attributes followed by children. Only
        /// WriteXmlOption.All writes attributes. With Dirty on a dirty object, and with any other
        /// option value, the element is written with no attributes and only its children are passed
        /// on to childWriteXml with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // A clean object under the Dirty option produces no output at all, not even an empty
            // element, so its children are skipped too.
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // childAction is written before the counters so that it is the first attribute
            // whenever attributes are written.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                // XmlConvert.ToString formats numbers in culture-independent XML form, so the text
                // parses back with the matching XmlConvert.To methods in LoadFromXml regardless of
                // machine locale.
                string xmlOut = XmlConvert.ToString(cnt);
                w.WriteAttributeString("cnt", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// string prop
                // dn is an inherited value that this class reads here and sets in LoadFromXml.
                string xmlOut = dn;
                w.WriteAttributeString("dn", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                string xmlOut = XmlConvert.ToString(floodAvg);
                w.WriteAttributeString("floodAvg", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                string xmlOut = XmlConvert.ToString(floodCum);
                w.WriteAttributeString("floodCum", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                string xmlOut = XmlConvert.ToString(floodMax);
                w.WriteAttributeString("floodMax", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                string xmlOut = XmlConvert.ToString(floodMin);
                w.WriteAttributeString("floodMin", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                string xmlOut = XmlConvert.ToString(floodPer);
                w.WriteAttributeString("floodPer", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                // For a double, ToString can produce INF, -INF or NaN. The reverse call in
                // LoadFromXml accepts those forms.
                string xmlOut = XmlConvert.ToString(floodRate);
                w.WriteAttributeString("floodRate", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                string xmlOut = XmlConvert.ToString(floodSpct);
                w.WriteAttributeString("floodSpct", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// string prop
                // String values are written as stored, with no conversion or pattern check on the
                // way out.
                string xmlOut = floodThr;
                w.WriteAttributeString("floodThr", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                string xmlOut = XmlConvert.ToString(floodTr);
                w.WriteAttributeString("floodTr", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                // The same index that MakeRn formats, so the index attribute and the derived rn
                // always agree for a loaded object.
                string xmlOut = XmlConvert.ToString(index);
                w.WriteAttributeString("index", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                string xmlOut = XmlConvert.ToString(lastCollOffset);
                w.WriteAttributeString("lastCollOffset", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// string prop
                // Timestamp text goes out exactly as it was loaded.
                string xmlOut = modTs;
                w.WriteAttributeString("modTs", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                string xmlOut = XmlConvert.ToString(multicastAvg);
                w.WriteAttributeString("multicastAvg", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                string xmlOut = XmlConvert.ToString(multicastCum);
                w.WriteAttributeString("multicastCum", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                string xmlOut = XmlConvert.ToString(multicastMax);
                w.WriteAttributeString("multicastMax", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                string xmlOut = XmlConvert.ToString(multicastMin);
                w.WriteAttributeString("multicastMin", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                string xmlOut = XmlConvert.ToString(multicastPer);
                w.WriteAttributeString("multicastPer", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                string xmlOut = XmlConvert.ToString(multicastRate);
                w.WriteAttributeString("multicastRate", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                string xmlOut = XmlConvert.ToString(multicastSpct);
                w.WriteAttributeString("multicastSpct", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// string prop
                string xmlOut = multicastThr;
                w.WriteAttributeString("multicastThr", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                string xmlOut = XmlConvert.ToString(multicastTr);
                w.WriteAttributeString("multicastTr", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// string prop
                string xmlOut = repIntvEnd;
                w.WriteAttributeString("repIntvEnd", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// string prop
                string xmlOut = repIntvStart;
                w.WriteAttributeString("repIntvStart", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// string prop
                // When rn is null or empty but dn has text, the regex removes everything up to and
                // including the last slash that is not inside square brackets. For example, dn
                // "a/b/HDeqptIngrPkts1w-3" gives "HDeqptIngrPkts1w-3", while "x/y-[a/b]" gives
                // "y-[a/b]" because the slash inside the brackets is skipped. A dn with no such
                // slash does not match and is written unchanged.
                string xmlOut = string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)
                    ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                    : rn;

                w.WriteAttributeString("rn", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// string prop
                // status is inherited like dn and rn. It is written as loaded, which may be null
                // on an object built with the default constructor.
                string xmlOut = status;
                w.WriteAttributeString("status", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                string xmlOut = XmlConvert.ToString(unicastAvg);
                w.WriteAttributeString("unicastAvg", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                string xmlOut = XmlConvert.ToString(unicastCum);
                w.WriteAttributeString("unicastCum", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                string xmlOut = XmlConvert.ToString(unicastMax);
                w.WriteAttributeString("unicastMax", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                string xmlOut = XmlConvert.ToString(unicastMin);
                w.WriteAttributeString("unicastMin", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                string xmlOut = XmlConvert.ToString(unicastPer);
                w.WriteAttributeString("unicastPer", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                string xmlOut = XmlConvert.ToString(unicastRate);
                w.WriteAttributeString("unicastRate", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                string xmlOut = XmlConvert.ToString(unicastSpct);
                w.WriteAttributeString("unicastSpct", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// string prop
                string xmlOut = unicastThr;
                w.WriteAttributeString("unicastThr", xmlOut);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {// scalar prop
                string xmlOut = XmlConvert.ToString(unicastTr);
                w.WriteAttributeString("unicastTr", xmlOut);
                }
            }
            // Children must come after all attributes, because XmlWriter rejects attributes once
            // element content has started. This call therefore sits after the last attribute and
            // before the end tag.
            childWriteXml(w, option);
            // Closes the element opened above. Every path that gets past the dirty check reaches
            // this line, so start and end tags stay paired.
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the attributes of the current element into fields, then reads any child elements
        /// into new objects until this element's end tag. The reader must be positioned on this
        /// object's start element when the method is called.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured before moving to attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element. Without this, an empty element
            // would fall into the child loop and consume the parent's following nodes.
            bool skipRead = r.IsEmptyElement;
            // The same handle is passed to every child's LoadFromXml below, so the whole loaded
            // tree shares it.
            SetHandle(Acihandle);
            // Visits each attribute once in document order, which matters for the rn case because
            // it relies on dn having already been read.
            while(r.MoveToNextAttribute()) {
                // Each attribute gets its own try, so one bad value is stored as raw text and the
                // loop goes on with the next attribute.
                try {
                     switch(r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // For example, "70000" makes ToUInt16 throw OverflowException and
                            // "abc" throws FormatException. In both cases cnt is not assigned and
                            // the catch stores the text under the key built from "cnt".
                            cnt = (ushort) XmlConvert.ToUInt16(r.Value);
                            break; 
                        case "dn":
                            dn = r.Value;
                            break;
                        case "floodAvg":
                            // ulong attributes accept 0 to 18446744073709551615. A minus sign or a
                            // larger value is sent to the catch.
                            floodAvg = (ulong) XmlConvert.ToUInt64(r.Value);
                            break; 
                        case "floodCum":
                            floodCum = (ulong) XmlConvert.ToUInt64(r.Value);
                            break; 
                        case "floodMax":
                            floodMax = (ulong) XmlConvert.ToUInt64(r.Value);
                            break; 
                        case "floodMin":
                            floodMin = (ulong) XmlConvert.ToUInt64(r.Value);
                            break; 
                        case "floodPer":
                            floodPer = (ulong) XmlConvert.ToUInt64(r.Value);
                            break; 
                        case "floodRate":
                            floodRate = (double) XmlConvert.ToDouble(r.Value);
                            break; 
                        case "floodSpct":
                            floodSpct = (ushort) XmlConvert.ToUInt16(r.Value);
                            break; 
                        case "floodThr":
                            floodThr = r.Value;
                            break;
                        case "floodTr":
                            // Signed parsing, so negative values are valid here, unlike in the
                            // ulong fields.
                            floodTr = (long) XmlConvert.ToInt64(r.Value);
                            break; 
                        case "index":
                            // Sets the value MakeRn uses. An index above 65535 goes to
                            // xtraProperty and leaves the previous index, so MakeRn would then
                            // report that earlier value.
                            index = (ushort) XmlConvert.ToUInt16(r.Value);
                            break; 
                        case "lastCollOffset":
                            lastCollOffset = (uint) XmlConvert.ToUInt32(r.Value);
                            break; 
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "multicastAvg":
                            multicastAvg = (ulong) XmlConvert.ToUInt64(r.Value);
                            break; 
                        case "multicastCum":
                            multicastCum = (ulong) XmlConvert.ToUInt64(r.Value);
                            break; 
                        case "multicastMax":
                            multicastMax = (ulong) XmlConvert.ToUInt64(r.Value);
                            break; 
                        case "multicastMin":
                            multicastMin = (ulong) XmlConvert.ToUInt64(r.Value);
                            break; 
                        case "multicastPer":
                            multicastPer = (ulong) XmlConvert.ToUInt64(r.Value);
                            break; 
                        case "multicastRate":
                            multicastRate = (double) XmlConvert.ToDouble(r.Value);
                            break; 
                        case "multicastSpct":
                            multicastSpct = (ushort) XmlConvert.ToUInt16(r.Value);
                            break; 
                        case "multicastThr":
                            multicastThr = r.Value;
                            break;
                        case "multicastTr":
                            multicastTr = (long) XmlConvert.ToInt64(r.Value);
                            break; 
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // Derives rn from dn with the same regex as WriteXml, but only if the
                            // dn attribute came earlier in the element. If rn comes first, the
                            // current dn, which may be null, is used instead, and the empty value
                            // is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)
                                ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "unicastAvg":
                            unicastAvg = (ulong) XmlConvert.ToUInt64(r.Value);
                            break; 
                        case "unicastCum":
                            unicastCum = (ulong) XmlConvert.ToUInt64(r.Value);
                            break; 
                        case "unicastMax":
                            unicastMax = (ulong) XmlConvert.ToUInt64(r.Value);
                            break; 
                        case "unicastMin":
                            unicastMin = (ulong) XmlConvert.ToUInt64(r.Value);
                            break; 
                        case "unicastPer":
                            unicastPer = (ulong) XmlConvert.ToUInt64(r.Value);
                            break; 
                        case "unicastRate":
                            unicastRate = (double) XmlConvert.ToDouble(r.Value);
                            break; 
                        case "unicastSpct":
                            unicastSpct = (ushort) XmlConvert.ToUInt16(r.Value);
                            break; 
                        case "unicastThr":
                            unicastThr = r.Value;
                            break;
                        case "unicastTr":
                            unicastTr = (long) XmlConvert.ToInt64(r.Value);
                            break; 
                        default:
                            // Any attribute without a case is kept as raw text, keyed by
                            // Utils.FirstCharUpper of its name. If Add throws, the catch below
                            // stores the value again through the indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break; 
                    }
                } catch {
                    // Stores the raw text for failed parses and for a failed Add alike. Because
                    // the indexer replaces any earlier entry under that key, a repeated failure
                    // keeps the latest value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag to read, so returning here leaves the reader where
            // the caller's loop can go on with the next sibling.
            if (skipRead) { return; }
            // Each Read moves past the attributes into this element's content, and the loop stops
            // at this element's end tag. It relies on each child's LoadFromXml reading through its
            // own end tag, as this method does, so that only direct children reach the checks
            // below.
            while(r.Read()) {
                // The first end tag seen at this level belongs to this element, because each
                // nested child consumes its own end tag.
                if(r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped without being stored.
                if(r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name alone picks the class to build, so a child's element name must
                // be one that ClassFactory.CreateObject accepts.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so this object's child list keeps the
                // document order of the child elements.
                this.child.Add((AciBase)mo);
                // Hands the reader, still on the child's start element, to the child, which reads
                // its attributes and descendants and leaves the reader on its own end tag.
                mo.LoadFromXml(r, Acihandle);
            }
        }
    
        /// <summary>
        /// Fills the index slot of Meta's name format. For example, index 3 gives
        /// "HDeqptIngrPkts1w-3", and a never-loaded object with index 0 gives "HDeqptIngrPkts1w-0".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDeqptIngrPkts1w-{0}", index.ToString());    
        }
        /// <summary>
        /// string.Format with no arguments returns its format text, so this returns the literal
        /// "None" whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");    
        }
        /// <summary>
        /// Appends to the same child list that LoadFromXml fills, with no parent link set, unlike
        /// the constructor that takes a parent.
        /// </summary>
        public void AddChild (ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
    }
}
