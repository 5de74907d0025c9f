/*
 * Keeps one record of statistics for an object in a managed-object tree and converts it to and
 * from XML attributes. LoadFromXml fills the private fields from an element's attributes and sends
 * any unknown or unparsable attribute to xtraProperty. It then builds a child object for every
 * nested element through ClassFactory and loads each one recursively. WriteXml writes the same
 * attribute names in the same alphabetical order and passes the children to childWriteXml, so the
 * names match in both directions. The static AciPropertyMeta and AciMoMeta entries record each
 * property's name, type, access kind and allowed text pattern, and MakeRn builds the relative name
 * from index.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// Four groups of nine statistics share one shape under the prefixes buffer, error, forwarding
    /// and lb: Avg, Cum, Max, Min and Per as ulong, Rate as double, Spct as ushort, Thr as string
    /// and Tr as long. The fields are private and only LoadFromXml assigns them, so every property
    /// is read-only to callers and stays at its default (0 or null) until a load supplies it.
    /// </summary>
    public class EqptIngrDropPktsHist1year: ManagedObject {
        private ulong bufferAvg;
        /// <summary>
        /// Filled by XmlConvert.ToUInt64, so it takes 0 to 18446744073709551615; text such as "-1"
        /// or "abc" fails to convert and the field keeps its previous value.
        /// </summary>
        public ulong BufferAvg {
            get {
                return bufferAvg;
            }
        }
        private ulong bufferCum;
        public ulong BufferCum {
            get {
                return bufferCum;
            }
        }
        private ulong bufferMax;
        public ulong BufferMax {
            get {
                return bufferMax;
            }
        }
        private ulong bufferMin;
        public ulong BufferMin {
            get {
                return bufferMin;
            }
        }
        private ulong bufferPer;
        public ulong BufferPer {
            get {
                return bufferPer;
            }
        }
        private double bufferRate;
        public double BufferRate {
            get {
                return bufferRate;
            }
        }
        /// <summary>
        /// A ushort, so attribute text above 65535, for example "70000", overflows during
        /// conversion and ends up in xtraProperty instead of here.
        /// </summary>
        private ushort bufferSpct;
        public ushort BufferSpct {
            get {
                return bufferSpct;
            }
        }
        /// <summary>
        /// Holds the raw attribute text with no check against BufferThrMeta's pattern; it stays
        /// null until loaded and is then written as an empty attribute.
        /// </summary>
        private string bufferThr;
        public string BufferThr {
            get {
                return bufferThr;
            }
        }
        /// <summary>
        /// The Tr fields are the only signed statistics, so "-5" loads here while the same text
        /// would fail for the ulong fields of the group.
        /// </summary>
        private long bufferTr;
        public long BufferTr {
            get {
                return bufferTr;
            }
        }
        private string childAction;
        /// <summary>
        /// Readable only within the assembly or by subclasses, yet it is loaded and written like
        /// the public values; it has no entry in Meta's property list.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        private ushort cnt;
        /// <summary>
        /// Parsed as ushort, so it is limited to 0 through 65535.
        /// </summary>
        public ushort Cnt {
            get {
                return cnt;
            }
        }
        private ulong errorAvg;
        /// <summary>
        /// The error group repeats the buffer group's nine types, conversions and failure handling
        /// one for one.
        /// </summary>
        public ulong ErrorAvg {
            get {
                return errorAvg;
            }
        }
        private ulong errorCum;
        public ulong ErrorCum {
            get {
                return errorCum;
            }
        }
        private ulong errorMax;
        public ulong ErrorMax {
            get {
                return errorMax;
            }
        }
        private ulong errorMin;
        public ulong ErrorMin {
            get {
                return errorMin;
            }
        }
        private ulong errorPer;
        public ulong ErrorPer {
            get {
                return errorPer;
            }
        }
        private double errorRate;
        public double ErrorRate {
            get {
                return errorRate;
            }
        }
        private ushort errorSpct;
        public ushort ErrorSpct {
            get {
                return errorSpct;
            }
        }
        private string errorThr;
        public string ErrorThr {
            get {
                return errorThr;
            }
        }
        private long errorTr;
        public long ErrorTr {
            get {
                return errorTr;
            }
        }
        private ulong forwardingAvg;
        /// <summary>
        /// The forwarding group follows the same nine-field shape as the buffer group.
        /// </summary>
        public ulong ForwardingAvg {
            get {
                return forwardingAvg;
            }
        }
        private ulong forwardingCum;
        public ulong ForwardingCum {
            get {
                return forwardingCum;
            }
        }
        private ulong forwardingMax;
        public ulong ForwardingMax {
            get {
                return forwardingMax;
            }
        }
        private ulong forwardingMin;
        public ulong ForwardingMin {
            get {
                return forwardingMin;
            }
        }
        private ulong forwardingPer;
        public ulong ForwardingPer {
            get {
                return forwardingPer;
            }
        }
        private double forwardingRate;
        public double ForwardingRate {
            get {
                return forwardingRate;
            }
        }
        private ushort forwardingSpct;
        public ushort ForwardingSpct {
            get {
                return forwardingSpct;
            }
        }
        private string forwardingThr;
        public string ForwardingThr {
            get {
                return forwardingThr;
            }
        }
        private long forwardingTr;
        public long ForwardingTr {
            get {
                return forwardingTr;
            }
        }
        private ushort index;
        /// <summary>
        /// The naming value: MakeRn appends it to the fixed prefix, and IndexMeta is the only entry
        /// marked AccessType.Naming.
        /// </summary>
        public ushort Index {
            get {
                return index;
            }
        }
        private uint lastCollOffset;
        /// <summary>
        /// A uint, so attribute text must lie between 0 and 4294967295 to load; anything else is
        /// kept in xtraProperty.
        /// </summary>
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }
        private ulong lbAvg;
        /// <summary>
        /// The lb group follows the same nine-field shape as the buffer group.
        /// </summary>
        public ulong LbAvg {
            get {
                return lbAvg;
            }
        }
        private ulong lbCum;
        public ulong LbCum {
            get {
                return lbCum;
            }
        }
        private ulong lbMax;
        public ulong LbMax {
            get {
                return lbMax;
            }
        }
        private ulong lbMin;
        public ulong LbMin {
            get {
                return lbMin;
            }
        }
        private ulong lbPer;
        public ulong LbPer {
            get {
                return lbPer;
            }
        }
        private double lbRate;
        public double LbRate {
            get {
                return lbRate;
            }
        }
        private ushort lbSpct;
        public ushort LbSpct {
            get {
                return lbSpct;
            }
        }
        private string lbThr;
        public string LbThr {
            get {
                return lbThr;
            }
        }
        private long lbTr;
        public long LbTr {
            get {
                return lbTr;
            }
        }
        private string modTs;
        /// <summary>
        /// Kept as text, not parsed into a date type; ModTsMeta describes the expected timestamp
        /// layout, but nothing here enforces it.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }
        private string repIntvEnd;
        /// <summary>
        /// Stored and written back verbatim as text; RepIntvEndMeta gives the same timestamp
        /// pattern as ModTs.
        /// </summary>
        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }
        private string repIntvStart;
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }
        /// <summary>
        /// A public static array holding the single privilege "admin"; Meta receives its own
        /// separate "admin" array rather than this one.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Each entry gives the property name, the XML attribute name, the CLR type and the access
        /// kind. The three slots after the access type are null here, while Dn and Rn fill the
        /// first two with 0 and 256 and the Thr, timestamp and status entries put a regex in the
        /// third. Every entry ends with the same one-element range list "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        /// <summary>
        /// Declared as double to match bufferRate, yet it carries the same range text as the
        /// integer entries.
        /// </summary>
        public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        /// <summary>
        /// The threshold pattern takes names from a fixed vocabulary joined by commas: up to 57
        /// repeats of name-plus-comma followed by an optional final name, so a list holds at most
        /// 58 names. For example, "maxCrit,avgWarn" matches as one repeat plus the final name. An
        /// empty string also matches, because both parts may be absent.
        /// </summary>
        public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        /// <summary>
        /// Describes the dn value held by the base class; it and RnMeta are the only entries that
        /// pass 0 and 256 in the two slots left null elsewhere.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same threshold pattern as BufferThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingAvgMeta = new AciPropertyMeta("ForwardingAvg", "forwardingAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingCumMeta = new AciPropertyMeta("ForwardingCum", "forwardingCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingMaxMeta = new AciPropertyMeta("ForwardingMax", "forwardingMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingMinMeta = new AciPropertyMeta("ForwardingMin", "forwardingMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingPerMeta = new AciPropertyMeta("ForwardingPer", "forwardingPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingRateMeta = new AciPropertyMeta("ForwardingRate", "forwardingRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingSpctMeta = new AciPropertyMeta("ForwardingSpct", "forwardingSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same threshold pattern as BufferThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta ForwardingThrMeta = new AciPropertyMeta("ForwardingThr", "forwardingThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingTrMeta = new AciPropertyMeta("ForwardingTr", "forwardingTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        /// <summary>
        /// The only Naming entry, matching the {index} placeholder in the name pattern that Meta
        /// carries.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbAvgMeta = new AciPropertyMeta("LbAvg", "lbAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbCumMeta = new AciPropertyMeta("LbCum", "lbCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbMaxMeta = new AciPropertyMeta("LbMax", "lbMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbMinMeta = new AciPropertyMeta("LbMin", "lbMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbPerMeta = new AciPropertyMeta("LbPer", "lbPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbRateMeta = new AciPropertyMeta("LbRate", "lbRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbSpctMeta = new AciPropertyMeta("LbSpct", "lbSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same threshold pattern as BufferThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta LbThrMeta = new AciPropertyMeta("LbThr", "lbThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbTrMeta = new AciPropertyMeta("LbTr", "lbTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        /// <summary>
        /// The timestamp pattern needs a four-digit year, month 01 to 12, day 00 to 31, a literal
        /// T, hour 00 to 23, and minutes and seconds 00 to 59. It allows an optional dot with
        /// exactly three digits and an optional offset that starts with "+" only. ModTsMeta is the
        /// one entry whose list in that slot is not empty, holding "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"},
            new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but with an empty list where ModTs has
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {},
            new string[] {"0-4294967295"});
        /// <summary>
        /// Describes the rn value from the base class; WriteXml and LoadFromXml can derive it from
        /// dn when it is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},
            new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite entry; its pattern allows up to three of created, modified and
        /// deleted joined by commas, such as "created,modified", and also matches empty text.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},
            new string[] {"0-4294967295"});
        /// <summary>
        /// Ties the class name, the XML element name and the rn pattern
        /// "HDeqptIngrDropPkts1year-{index}" that MakeRn fills. The type is marked OutputOnly with
        /// privilege "admin". Its 45 property entries include Dn, Rn and Status, whose values are
        /// kept in base-class fields; childAction has no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrDropPktsHist1year", "eqptIngrDropPktsHist1year", "HDeqptIngrDropPkts1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin"}, new AciPropertyMeta[] { BufferAvgMeta, BufferCumMeta, BufferMaxMeta, BufferMinMeta, BufferPerMeta, BufferRateMeta, BufferSpctMeta, BufferThrMeta, BufferTrMeta, CntMeta, DnMeta, ErrorAvgMeta, ErrorCumMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ForwardingAvgMeta, ForwardingCumMeta, ForwardingMaxMeta, ForwardingMinMeta, ForwardingPerMeta, ForwardingRateMeta, ForwardingSpctMeta, ForwardingThrMeta, ForwardingTrMeta, IndexMeta, LastCollOffsetMeta, LbAvgMeta, LbCumMeta, LbMaxMeta, LbMinMeta, LbPerMeta, LbRateMeta, LbSpctMeta, LbThrMeta, LbTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

        /// <summary>
        /// The low four bits, 0xf; MarkDirty assigns this whole value to dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;
        /// <summary>
        /// Leaves every statistic at 0 and every string at null, with no parent link and nothing
        /// registered anywhere.
        /// </summary>
        public EqptIngrDropPktsHist1year()
        {
        }

        /// <summary>
        /// Links the new object to pMo and then registers it with pMo; the parent link is set first
        /// so it is already in place when AddManagedObject runs.
        /// </summary>
        public EqptIngrDropPktsHist1year(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            // A null pMo makes this call throw NullReferenceException.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Appends mo to this object's child list only; unlike the parent-taking constructor, it
        /// does not set mo's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 instead of OR-ing it in, so any other bits in that mask
        /// are cleared and the low four are set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Writes the element under the name "eqptIngrDropPktsHist1year", the same name Meta
        /// records as the XML element name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "eqptIngrDropPktsHist1year", option);
        }

        /// <summary>
        /// Writes one element named localName with attributes in alphabetical order and then the
        /// children. Every attribute is gated on option == All, so any other option produces the
        /// element with no attributes but still calls childWriteXml.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, an object whose IsDirty reports false writes nothing at all, not even an
            // empty element, and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            // Everything written until WriteEndElement below becomes part of this element, so the
            // attributes must all come before childWriteXml.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // XmlConvert writes numbers with invariant culture, so a value of 1234 always
                // appears as "1234" with no group separators, and LoadFromXml can read it back.
                w.WriteAttributeString("bufferAvg", XmlConvert.ToString(bufferAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bufferCum", XmlConvert.ToString(bufferCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bufferMax", XmlConvert.ToString(bufferMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bufferMin", XmlConvert.ToString(bufferMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bufferPer", XmlConvert.ToString(bufferPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bufferRate", XmlConvert.ToString(bufferRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bufferSpct", XmlConvert.ToString(bufferSpct));
            }
            if (option == WriteXmlOption.All) {
                // String fields go out as stored; a null value writes an attribute with empty
                // text.
                w.WriteAttributeString("bufferThr", bufferThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bufferTr", XmlConvert.ToString(bufferTr));
            }
            if (option == WriteXmlOption.All) {
                // Written even though its getter is not public and it has no Meta entry.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn is a base-class field; if it was never set, the attribute is written empty.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorAvg", XmlConvert.ToString(errorAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorCum", XmlConvert.ToString(errorCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorMax", XmlConvert.ToString(errorMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorMin", XmlConvert.ToString(errorMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorPer", XmlConvert.ToString(errorPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorRate", XmlConvert.ToString(errorRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorSpct", XmlConvert.ToString(errorSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorThr", errorThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorTr", XmlConvert.ToString(errorTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forwardingAvg", XmlConvert.ToString(forwardingAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forwardingCum", XmlConvert.ToString(forwardingCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forwardingMax", XmlConvert.ToString(forwardingMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forwardingMin", XmlConvert.ToString(forwardingMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forwardingPer", XmlConvert.ToString(forwardingPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forwardingRate", XmlConvert.ToString(forwardingRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forwardingSpct", XmlConvert.ToString(forwardingSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forwardingThr", forwardingThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forwardingTr", XmlConvert.ToString(forwardingTr));
            }
            if (option == WriteXmlOption.All) {
                // index is written as plain decimal, the same digits MakeRn puts after the prefix.
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lbAvg", XmlConvert.ToString(lbAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lbCum", XmlConvert.ToString(lbCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lbMax", XmlConvert.ToString(lbMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lbMin", XmlConvert.ToString(lbMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lbPer", XmlConvert.ToString(lbPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lbRate", XmlConvert.ToString(lbRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lbSpct", XmlConvert.ToString(lbSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lbThr", lbThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lbTr", XmlConvert.ToString(lbTr));
            }
            if (option == WriteXmlOption.All) {
                // The timestamp is written back as the exact text that was loaded; it is not
                // reformatted or validated.
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is not, the regex removes everything up to the last "/"
                // that is outside square brackets. The balancing group d counts open brackets, and
                // (?(d)(?!)) rejects a match while one is open. For example, dn "a/b/c-[x/y]"
                // yields "c-[x/y]", because the slash inside the brackets is skipped. The derived
                // value is only written; the rn field itself is not changed.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                // status is a base-class field and is written as stored.
                w.WriteAttributeString("status", status);
            }
            // Children are written after all attributes because XmlWriter refuses attributes once
            // element content has started and throws InvalidOperationException.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the current element's attributes into fields, then loads each nested element as a
        /// new child. The reader must be positioned on this object's start element. On return it
        /// has consumed the matching end tag, or nothing more if the element is empty.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to attributes, because after MoveToNextAttribute the reader
            // sits on an attribute node and IsEmptyElement no longer describes the element.
            bool isEmptyElem = r.IsEmptyElement;
            // Set before anything else, and the same handle is passed to every child loaded below.
            this.SetHandle(Acihandle);
            // Attributes are handled in document order, which matters for the rn fallback, since
            // it reads whatever dn holds at that moment.
            while (r.MoveToNextAttribute()) {
                // Each attribute has its own try, so one bad value does not stop the remaining
                // attributes from loading.
                try {
                switch (r.Name) {
                    case "bufferAvg":
                        // XmlConvert.ToUInt64 throws on non-numeric or negative text; the catch
                        // then stores the raw text in xtraProperty, and bufferAvg keeps its
                        // earlier value.
                        bufferAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bufferCum":
                        bufferCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bufferMax":
                        bufferMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bufferMin":
                        bufferMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bufferPer":
                        bufferPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bufferRate":
                        // Accepts "INF", "-INF" and "NaN" as well as ordinary decimal and exponent
                        // forms.
                        bufferRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "bufferSpct":
                        // Throws OverflowException for values above 65535, which the catch below
                        // absorbs.
                        bufferSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "bufferThr":
                        // Threshold strings are taken verbatim; nothing compares them with
                        // BufferThrMeta's pattern.
                        bufferThr = r.Value;
                        break;
                    case "bufferTr":
                        // Signed conversion, so negative values are valid for the Tr fields.
                        bufferTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "cnt":
                        // Like the Spct fields, cnt rejects values above 65535.
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        // dn must already be loaded for an empty rn attribute to be derived from
                        // it, which happens only when dn comes before rn in the element.
                        dn = r.Value;
                        break;
                    case "errorAvg":
                        errorAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "errorCum":
                        errorCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "errorMax":
                        errorMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "errorMin":
                        errorMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "errorPer":
                        errorPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "errorRate":
                        errorRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "errorSpct":
                        errorSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "errorThr":
                        errorThr = r.Value;
                        break;
                    case "errorTr":
                        errorTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "forwardingAvg":
                        forwardingAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "forwardingCum":
                        forwardingCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "forwardingMax":
                        forwardingMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "forwardingMin":
                        forwardingMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "forwardingPer":
                        forwardingPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "forwardingRate":
                        forwardingRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "forwardingSpct":
                        forwardingSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "forwardingThr":
                        forwardingThr = r.Value;
                        break;
                    case "forwardingTr":
                        forwardingTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "index":
                        // A failed conversion leaves index unchanged, and MakeRn then uses the old
                        // value.
                        index = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lastCollOffset":
                        // Accepts 0 through 4294967295 only.
                        lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "lbAvg":
                        lbAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "lbCum":
                        lbCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "lbMax":
                        lbMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "lbMin":
                        lbMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "lbPer":
                        lbPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "lbRate":
                        lbRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "lbSpct":
                        lbSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lbThr":
                        lbThr = r.Value;
                        break;
                    case "lbTr":
                        lbTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "repIntvEnd":
                        repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        repIntvStart = r.Value;
                        break;
                    case "rn":
                        // If both the rn attribute and dn are empty or null, rn becomes the
                        // attribute's own empty text. If dn appears later in the element, it is
                        // not yet set here and no derivation takes place.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        // Any attribute without a case here is kept as a string under the key that
                        // Utils.FirstCharUpper makes from its name, so unknown attributes are not
                        // lost.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                    // Uses the indexer rather than Add, so a value that failed conversion replaces
                    // any earlier entry under the same key, and an exception thrown by the Add
                    // call in the default case is handled the same way.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }


            // An empty element has no child nodes and no separate end tag, so reading further
            // would move into the parent's content.
            if (isEmptyElem) return;

            // Each Read moves to the next node inside this element, and nested children consume
            // their own nodes through their LoadFromXml.
            while (r.Read()) {
                 // The first end tag reached at this level is this element's own, provided each
                 // child's load stopped on its own end tag.
                 if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                    switch (r.Name) {
                        default:
                        // Every child element, whatever its name, goes through ClassFactory using
                        // the tag name. The new object is added to child before it is loaded, so
                        // it sits in the list even if its load later throws.
                        AciBase childMo = ClassFactory.CreateObject(r.Name);
                        child.Add(childMo);
                        // The child reads from the same reader, starting at its own start tag and
                        // passing the same handle.
                        childMo.LoadFromXml(r, Acihandle);
                        break;
                    }
            }
        }
        /// <summary>
        /// Joins the fixed prefix and index, so index 5 gives "HDeqptIngrDropPkts1year-5", which
        /// fills Meta's {index} placeholder.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDeqptIngrDropPkts1year-{0}", index.ToString());
        }
        /// <summary>
        /// Returns the fixed text "None" whatever the object's state; string.Format with no
        /// placeholders returns its format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
