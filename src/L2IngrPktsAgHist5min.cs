/*
 * Holds one read-only record of five-minute ingress packet statistics, split into drop, flood,
 * multicast and unicast groups that each carry a cumulative counter, a periodic counter, a rate, a
 * sample value, a threshold string and a trend. Static AciPropertyMeta entries describe each
 * property's type, access and allowed text, and the Meta object gathers them together with an rn
 * format built from Index. LoadFromXml fills the private fields from the attributes of one XML
 * element, keeps unknown or unparsable attributes in xtraProperty, and builds child objects
 * recursively through ClassFactory. The get-only properties expose those fields, and WriteXml
 * writes them back under the same attribute names, followed by the children. MarkDirty sets
 * dirtyMask0, and WriteXml in Dirty mode writes nothing at all unless IsDirty reports true.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    
    
    /// <summary>
    /// 5-minute ingress packet aggregated historical statistics
    /// </summary>
    public class L2IngrPktsAgHist5min : ManagedObject {
        
        /// <summary>
        /// Raw text of the "childAction" attribute; it is exposed only through the protected
        /// internal ChildAction getter and is written back unchanged as the first attribute in
        /// WriteXml.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// Stored as ushort, so it holds 0 to 65535; LoadFromXml parses it with
        /// XmlConvert.ToUInt16, and any larger text fails to parse and leaves this field untouched.
        /// </summary>
        private ushort cnt;
        
        /// <summary>
        /// Each of the four traffic groups (drop, flood, multicast, unicast) uses the same six
        /// fields with the same types: Cum and Per as ulong, Rate as double, Spct as ushort, Thr as
        /// string, and Tr as signed long, so a trend can hold a negative value.
        /// </summary>
        private ulong dropCum;
        
        private ulong dropPer;
        
        private double dropRate;
        
        private ushort dropSpct;
        
        /// <summary>
        /// Kept as plain text; LoadFromXml copies whatever string arrives without checking it
        /// against the DropThrMeta pattern, which describes a comma-separated list of threshold
        /// names such as "maxCrit,avgWarn".
        /// </summary>
        private string dropThr;
        
        /// <summary>
        /// Signed 64-bit, read with XmlConvert.ToInt64, so text such as "-12" loads as a negative
        /// trend rather than failing.
        /// </summary>
        private long dropTr;
        
        /// <summary>
        /// The flood fields mirror the drop fields one for one in type and in how they are read and
        /// written.
        /// </summary>
        private ulong floodCum;
        
        private ulong floodPer;
        
        private double floodRate;
        
        private ushort floodSpct;
        
        private string floodThr;
        
        private long floodTr;
        
        /// <summary>
        /// The naming value: MakeRn and the rn format in Meta both build the relative name from it,
        /// so index 3 gives "HDl2IngrPktsAg5min-3"; as a ushort it tops out at 65535.
        /// </summary>
        private ushort index;
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it accepts 0 to 4294967295 and a negative or larger
        /// value goes to xtraProperty instead.
        /// </summary>
        private uint lastCollOffset;
        
        /// <summary>
        /// Timestamp kept as text, not converted to a DateTime here, so whatever format arrives in
        /// the attribute is written back byte for byte.
        /// </summary>
        private string modTs;
        
        /// <summary>
        /// The multicast fields follow the same six-field layout and parsing as the drop and flood
        /// groups.
        /// </summary>
        private ulong multicastCum;
        
        private ulong multicastPer;
        
        private double multicastRate;
        
        private ushort multicastSpct;
        
        private string multicastThr;
        
        private long multicastTr;
        
        /// <summary>
        /// Both interval bounds are raw strings copied straight from the attributes; no ordering
        /// between start and end is checked in this class.
        /// </summary>
        private string repIntvEnd;
        
        private string repIntvStart;
        
        /// <summary>
        /// The unicast fields complete the four groups with the same six-field layout.
        /// </summary>
        private ulong unicastCum;
        
        private ulong unicastPer;
        
        private double unicastRate;
        
        private ushort unicastSpct;
        
        private string unicastThr;
        
        private long unicastTr;
        
        /// <summary>
        /// Value that MarkDirty assigns to dirtyMask0: the low four bits set, 0x0F, with every
        /// higher bit of that mask cleared by the plain assignment.
        /// </summary>
        private const uint FLD_MASK0 = 0x0Fu;
        
        /// <summary>
        /// A separate array from the privilege array passed to Meta below; both hold "admin", but
        /// editing one leaves the other as it was.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        
        /// <summary>
        /// 5 minute epoch sampling count
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Fully qualified name of ManagedObject
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 5 minute epoch history cumulative accumulate counter
        /// </summary>
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 5 minute epoch history periodic counter
        /// </summary>
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 5 minute epoch history packets per second
        /// </summary>
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 5 minute epoch history average sampling interval value
        /// </summary>
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 5 minute epoch history threshold currently in effect
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 5 minute epoch history trend per second
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 5 minute epoch history cumulative accumulate counter
        /// </summary>
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 5 minute epoch history periodic counter
        /// </summary>
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 5 minute epoch history packets per second
        /// </summary>
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 5 minute epoch history average sampling interval value
        /// </summary>
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 5 minute epoch history threshold currently in effect
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 5 minute epoch history trend per second
        /// </summary>
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// The index of the interface
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// The offset (see lastOffset) to convert lastSample time to Epoch delta time  bundle of of stats for one sample
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// All stats are up to date
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        "defaultValue", 
                        "never"}, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 5 minute epoch history cumulative accumulate counter
        /// </summary>
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 5 minute epoch history periodic counter
        /// </summary>
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 5 minute epoch history packets per second
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 5 minute epoch history average sampling interval value
        /// </summary>
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 5 minute epoch history threshold currently in effect
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 5 minute epoch history trend per second
        /// </summary>
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Time after which the measurements were reported
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Time after which the measurements were reported
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// RN may be unspecified when read from the server, in that case it will be assigned based on the naming property(s) upon write
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// The basic state of the managed object.  The values include:  created — A create request for the managed object came in.  The system is in the process of creating the policy object.  modified — A modify request for the managed object came in.  The system is in the process of applying changes.  deleted — A delete request for the managed object came in.  The system is in the process of clearing the policies.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 5 minute epoch history cumulative accumulate counter
        /// </summary>
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 5 minute epoch history periodic counter
        /// </summary>
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 5 minute epoch history packets per second
        /// </summary>
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 5 minute epoch history average sampling interval value
        /// </summary>
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 5 minute epoch history threshold currently in effect
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                    }, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// 5 minute epoch history trend per second
        /// </summary>
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// The rn format "HDl2IngrPktsAg5min-{index}" takes its placeholder from IndexMeta, the one
        /// property with Naming access, and MakeRn rebuilds the same text by hand, so the two must
        /// change together. The property array lists the AciPropertyMeta fields above in
        /// alphabetical order of property name; adding a property means adding a field, a meta
        /// entry here, a WriteXml attribute and a LoadFromXml case.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsAgHist5min", "l2IngrPktsAgHist5min", "HDl2IngrPktsAg5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                    }, new string[] {
                    "admin"}, new AciPropertyMeta[] {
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
                        UnicastTrMeta}
            );
        
        /// <summary>
        /// Leaves every field at its default, numbers at zero and strings at null, until
        /// LoadFromXml fills them.
        /// </summary>
        public L2IngrPktsAgHist5min() {
        }
        
        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's child
        /// collection, so the new object is already attached to pMo when the constructor returns.
        /// </summary>
        public L2IngrPktsAgHist5min(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Replaces the whole mask rather than OR-ing bits into it, so after this call dirtyMask0
        /// equals exactly FLD_MASK0 whatever it held before.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only code in this assembly or in derived classes can read the child action, even though
        /// WriteXml always emits it as an attribute.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// None of these properties has a setter, and in this class the fields behind them are
        /// assigned only in LoadFromXml, so a freshly constructed object reports zero here until it
        /// has been loaded.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }

        public ulong DropCum {
            get {
                return this.dropCum;
            }
        }

        public ulong DropPer {
            get {
                return this.dropPer;
            }
        }

        /// <summary>
        /// A double, so it can carry fractional rates; it is read and written through XmlConvert,
        /// which uses invariant formatting regardless of the thread's culture.
        /// </summary>
        public double DropRate {
            get {
                return this.dropRate;
            }
        }

        public ushort DropSpct {
            get {
                return this.dropSpct;
            }
        }

        /// <summary>
        /// Returns the raw threshold text, which may be null when the attribute was never present.
        /// </summary>
        public string DropThr {
            get {
                return this.dropThr;
            }
        }

        public long DropTr {
            get {
                return this.dropTr;
            }
        }

        public ulong FloodCum {
            get {
                return this.floodCum;
            }
        }

        public ulong FloodPer {
            get {
                return this.floodPer;
            }
        }

        public double FloodRate {
            get {
                return this.floodRate;
            }
        }

        public ushort FloodSpct {
            get {
                return this.floodSpct;
            }
        }

        public string FloodThr {
            get {
                return this.floodThr;
            }
        }

        public long FloodTr {
            get {
                return this.floodTr;
            }
        }

        /// <summary>
        /// Same value that MakeRn places after the dash in the relative name.
        /// </summary>
        public ushort Index {
            get {
                return this.index;
            }
        }

        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// May be null on a new object; WriteXml passes it to the writer as is.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public ulong MulticastCum {
            get {
                return this.multicastCum;
            }
        }

        public ulong MulticastPer {
            get {
                return this.multicastPer;
            }
        }

        public double MulticastRate {
            get {
                return this.multicastRate;
            }
        }

        public ushort MulticastSpct {
            get {
                return this.multicastSpct;
            }
        }

        public string MulticastThr {
            get {
                return this.multicastThr;
            }
        }

        public long MulticastTr {
            get {
                return this.multicastTr;
            }
        }

        /// <summary>
        /// The end bound of the reporting interval, returned exactly as loaded from the attribute.
        /// </summary>
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }

        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }

        public ulong UnicastCum {
            get {
                return this.unicastCum;
            }
        }

        public ulong UnicastPer {
            get {
                return this.unicastPer;
            }
        }

        public double UnicastRate {
            get {
                return this.unicastRate;
            }
        }

        public ushort UnicastSpct {
            get {
                return this.unicastSpct;
            }
        }

        public string UnicastThr {
            get {
                return this.unicastThr;
            }
        }

        public long UnicastTr {
            get {
                return this.unicastTr;
            }
        }
        
        /// <summary>
        /// The cast to AciBase throws InvalidCastException for a ManagedObject that is not an
        /// AciBase; on success the object goes into the same child collection that childWriteXml
        /// writes out.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }
        
        /// <summary>
        /// Uses "l2IngrPktsAgHist5min" as the element name, the same class name that Meta carries
        /// as its second argument.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "l2IngrPktsAgHist5min", option);
        }
        
        /// <summary>
        /// Every attribute is guarded by option == All, so the All mode writes the full attribute
        /// set while Dirty mode, when IsDirty is true, still writes an element with no attributes
        /// but with children and an end element.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
                    // In Dirty mode a clean object produces no output at all, not even an empty
                    // element, and its children are skipped with it.
                    if ((option == WriteXmlOption.Dirty) &&  !this.IsDirty()) {
                        return;
                    }
                    // Opens the element under the caller's name, so a parent can nest this record
                    // under a different tag while the attribute layout stays the same.
                    w.WriteStartElement(localName);
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("childAction", this.childAction);
                    }
                    if ((option == WriteXmlOption.All)) {
                            // XmlConvert.ToString formats numbers in invariant culture, so a value
                            // written here can be read back by the matching XmlConvert.ToUInt16
                            // call in LoadFromXml.
                            w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("dn", this.dn);
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("dropThr", this.dropThr);
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("floodThr", this.floodThr);
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
                    }
                    if ((option == WriteXmlOption.All)) {
                            // Writing index keeps the naming value in the output, so a reader can
                            // rebuild the rn from this attribute alone.
                            w.WriteAttributeString("index", XmlConvert.ToString(this.index));
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("modTs", this.modTs);
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("multicastThr", this.multicastThr);
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("repIntvStart", this.repIntvStart);
                    }
                    if ((option == WriteXmlOption.All)) {
                            // When rn is empty but dn is set, the regex strips everything up to
                            // the last slash that sits outside square brackets, leaving only the
                            // final segment: for dn "sys/phys-[eth1/5]/HDl2IngrPktsAg5min-3" the
                            // slash inside "[eth1/5]" is skipped and the written rn is
                            // "HDl2IngrPktsAg5min-3". If dn has no such slash, the pattern does
                            // not match and dn is written unchanged.
                            w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn));
                    }
                    if ((option == WriteXmlOption.All)) {
                            // The status attribute comes from the inherited status field, not from
                            // a field declared in this class.
                            w.WriteAttributeString("status", this.status);
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("unicastThr", this.unicastThr);
                    }
                    if ((option == WriteXmlOption.All)) {
                            w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
                    }
                    // The children must be written after every WriteAttributeString call, because
                    // XmlWriter accepts no more attributes once element content has started.
                    this.childWriteXml(w, option);
                    // Closes the element opened at the start of this method; for a dirty write it
                    // still pairs with that start even though no attributes were written.
                    w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the attributes of the current element first and then, unless the element is empty,
        /// its child elements up to and including its own end tag, leaving the reader positioned on
        /// that end tag for the caller.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is handed to every child at the bottom of this method, so the whole
            // loaded subtree shares it.
            this.SetHandle(Acihandle);
            // Attributes are visited in document order, and the rn case depends on dn having come
            // earlier.
            while (r.MoveToNextAttribute()) {
                    // The try is inside the loop, so one bad attribute value does not stop the
                    // remaining attributes from loading.
                    try {
                            switch (r.Name) {
                            case "childAction":
                                this.childAction = r.Value;
                                break;
                            case "cnt":
                                // An attribute such as cnt="70000" exceeds the ushort limit of
                                // 65535, so ToUInt16 throws, cnt keeps its earlier value, and the
                                // raw text lands in xtraProperty under the key made from "cnt".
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
                                // ToInt64 accepts a leading minus sign, so a falling trend such as
                                // "-40" loads as -40.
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
                                // After this line MakeRn reflects the loaded index.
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
                                // If rn arrives empty and dn was already read, the same
                                // bracket-aware regex used in WriteXml derives rn from the last
                                // top-level segment of dn. If rn comes before dn in the attribute
                                // order, dn is still unset at this point, so rn keeps the empty
                                // string it was given.
                                this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value);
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
                                // Attributes with no matching case are kept as text under a key
                                // built from the name by Utils.FirstCharUpper, so they survive
                                // loading even though no field exists for them.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                    }
                    }
                    catch (Exception) {
                            // Reached when a parse call throws, for example on non-numeric text or
                            // an out-of-range number, or when the Add above throws; the indexer
                            // assignment stores the raw value and overwrites any entry already
                            // under that key.
                            this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
        }
                    // A self-closing element has no end tag, so reading on would consume the
                    // parent's following siblings as if they were children.
                    if (isEmpty) {
                        return;
                    }
                    // Each Read advances one node; the loop ends at this element's end tag or when
                    // the reader runs out of input.
                    while (r.Read()) {
                        // Only this element's own end tag is seen here, because each child's
                        // LoadFromXml consumes its nested content up to and including that child's
                        // end tag.
                        if ((r.NodeType == XmlNodeType.EndElement)) {
                            break;
                        }
                        // Text, whitespace, comments and other non-element nodes between children
                        // are skipped.
                        if ((r.NodeType != XmlNodeType.Element)) {
                            continue;
                        }
                        // The child's concrete type is chosen by ClassFactory from the element
                        // name, and the result is cast to AciBase.
                        AciBase child = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                        // The child is added before it loads, so it is already in the list even if
                        // its own loading stops partway.
                        this.child.Add(child);
                        // Recursion: the child reads its own attributes and descendants with the
                        // same handle and returns with the reader on its end tag.
                        child.LoadFromXml(r, Acihandle);
                    }
        }
        
        /// <summary>
        /// Mirrors the rn format in Meta: with index 12 the result is "HDl2IngrPktsAg5min-12",
        /// built with the index's default ToString.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDl2IngrPktsAg5min-{0}", this.index.ToString());
        }
        
        /// <summary>
        /// string.Format with no arguments returns its format string unchanged, so this always
        /// returns the literal text "None" whatever the object's dn or parent.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
