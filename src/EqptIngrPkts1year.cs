/*
 * Holds one record of counters grouped into three families named unicast, multicast and flood,
 * each with the same twelve statistics, and converts that record to and from XML. LoadFromXml
 * copies the element's attributes into private fields and keeps unknown or unparsable ones as raw
 * text in xtraProperty. It then creates a child object for each nested element through
 * ClassFactory and loads each child recursively. WriteXml writes the same attributes back out and
 * hands the children to childWriteXml. The static AciPropertyMeta fields, gathered into Meta, give
 * each attribute's XML name, type, access and allowed pattern. MarkDirty sets dirtyMask0, and the
 * Dirty write option checks IsDirty.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// An output-only record type. Every attribute has a getter only, and values come from
    /// LoadFromXml. Create it empty and call LoadFromXml, or pass a parent to the second
    /// constructor to attach it to an existing tree.
    /// </summary>
    public class EqptIngrPkts1year : ManagedObject
    {
#region Meta  classes
        /// <summary>
        /// Public privilege list holding the single "admin" entry, which is also the only entry in
        /// the privilege array given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
                                                "admin",
                                            };
        /// <summary>
        /// Each AciPropertyMeta pairs the C# property name with the XML attribute name, the CLR
        /// type that LoadFromXml parses into, and an access type. Every entry here passes the same
        /// range string, and only the string-typed ones pass a regular expression. When editing,
        /// keep the type argument in step with the XmlConvert call used for that attribute in
        /// LoadFromXml and WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only two entries that fill the pair of numeric arguments, both with 0
        /// and 256. Every other entry passes null in those two places.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The three Rate entries are the only double-typed statistics. XmlConvert reads and writes
        /// them in XML Schema form, so infinities and NaN travel as INF, -INF and NaN, independent
        /// of the current culture.
        /// </summary>
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// A Thr value is a comma-separated token list: up to 57 tokens that each end with a comma,
        /// followed by at most one final token, all drawn from the same fixed vocabulary. For
        /// example, "avgMajor,rateHigh" matches as one comma-terminated token plus one final token.
        /// MulticastThr and UnicastThr use the identical pattern.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The Tr entries are the only signed 64-bit statistics, so they can hold negative values,
        /// while each matching TrBase stays unsigned.
        /// </summary>
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Unsigned 32-bit value, parsed with XmlConvert.ToUInt32 in LoadFromXml and written with
        /// XmlConvert.ToString.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Timestamp pattern: a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, and
        /// minutes and seconds 00 to 59. An optional dot with three fraction digits and an optional
        /// +hh:mm offset may follow. ModTs is the only entry that passes the strings defaultValue
        /// and never in the array that every other entry leaves empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs but pass an empty
        /// array where ModTs passes its two extra strings.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Rn has no backing field in this class. LoadFromXml and WriteXml use the inherited rn,
        /// and both fall back to deriving it from dn when it is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only property whose access type is ReadWrite. Its pattern allows up to
        /// three comma-separated words from created, modified and deleted, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Class-level metadata: the type name, the XML element name that the one-argument WriteXml
        /// writes, a second name with a CD prefix, output-only access, an empty first array and the
        /// admin privilege. It also holds all 44 property descriptors above, in the same
        /// alphabetical order. A new AciPropertyMeta field only reaches Meta if it is also listed
        /// in this array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrPkts1year", "eqptIngrPkts1year", "CDeqptIngrPkts1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta});
#endregion
        /// <summary>
        /// Backing fields for the attributes, assigned only by LoadFromXml. A field whose attribute
        /// is absent or fails to parse keeps its previous value, which on a new instance is the
        /// type default: 0, 0.0 or null.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Because cnt is a ushort, XmlConvert.ToUInt16 in LoadFromXml throws for any text above
        /// 65535. Such a value is then stored only as text in xtraProperty.
        /// </summary>
        private ushort cnt;
        private ulong floodAvg;
        private ulong floodBase;
        private ulong floodCum;
        private ulong floodLast;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        private ulong floodTrBase;
        private uint lastCollOffset;
        private string modTs;
        private ulong multicastAvg;
        private ulong multicastBase;
        private ulong multicastCum;
        private ulong multicastLast;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private ulong multicastTrBase;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong unicastAvg;
        private ulong unicastBase;
        private ulong unicastCum;
        private ulong unicastLast;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        private ulong unicastTrBase;
        /// <summary>
        /// Bits 0 through 3 combined: 1 | 2 | 4 | 8 = 15. MarkDirty stores this value in
        /// dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)1 << 0 | (UInt32)1 << 1 | (UInt32)1 << 2 | (UInt32)1 << 3;
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Leaves every field at its default until LoadFromXml fills it, and sets no parent.
        /// </summary>
        public EqptIngrPkts1year(){}
        /// <summary>
        /// Attaches the new object under pMo. The parent link is set first, and then pMo adds this
        /// object to its own collection. pMo must not be null, since AddManagedObject is called on
        /// it.
        /// </summary>
        public EqptIngrPkts1year(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns rather than ORs: dirtyMask0 becomes exactly FLD_MASK0 (15), so any bit outside
        /// the low four that was set before is cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only to derived classes and the same assembly. Like every getter below, it just
        /// returns the field that LoadFromXml filled.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public ulong FloodAvg { get { return floodAvg; } }
        public ulong FloodBase { get { return floodBase; } }
        public ulong FloodCum { get { return floodCum; } }
        public ulong FloodLast { get { return floodLast; } }
        public ulong FloodMax { get { return floodMax; } }
        public ulong FloodMin { get { return floodMin; } }
        public ulong FloodPer { get { return floodPer; } }
        public double FloodRate { get { return floodRate; } }
        public ushort FloodSpct { get { return floodSpct; } }
        public string FloodThr { get { return floodThr; } }
        public long FloodTr { get { return floodTr; } }
        public ulong FloodTrBase { get { return floodTrBase; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public ulong MulticastAvg { get { return multicastAvg; } }
        public ulong MulticastBase { get { return multicastBase; } }
        public ulong MulticastCum { get { return multicastCum; } }
        public ulong MulticastLast { get { return multicastLast; } }
        public ulong MulticastMax { get { return multicastMax; } }
        public ulong MulticastMin { get { return multicastMin; } }
        public ulong MulticastPer { get { return multicastPer; } }
        public double MulticastRate { get { return multicastRate; } }
        public ushort MulticastSpct { get { return multicastSpct; } }
        public string MulticastThr { get { return multicastThr; } }
        public long MulticastTr { get { return multicastTr; } }
        public ulong MulticastTrBase { get { return multicastTrBase; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        public ulong UnicastAvg { get { return unicastAvg; } }
        public ulong UnicastBase { get { return unicastBase; } }
        public ulong UnicastCum { get { return unicastCum; } }
        public ulong UnicastLast { get { return unicastLast; } }
        public ulong UnicastMax { get { return unicastMax; } }
        public ulong UnicastMin { get { return unicastMin; } }
        public ulong UnicastPer { get { return unicastPer; } }
        public double UnicastRate { get { return unicastRate; } }
        public ushort UnicastSpct { get { return unicastSpct; } }
        public string UnicastThr { get { return unicastThr; } }
        public long UnicastTr { get { return unicastTr; } }
        public ulong UnicastTrBase { get { return unicastTrBase; } }

        /// <summary>
        /// Appends mo to the inherited child list. Unlike the parenting constructor, it never calls
        /// SetParentManagedObject. The cast throws InvalidCastException when mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) 
        { 
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Writes this object under the element name eqptIngrPkts1year, the same name that Meta
        /// lists as the XML name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptIngrPkts1year", option);
        }

        /// <summary>
        /// Serializes this object as one element named localName. Every attribute write is guarded
        /// by option == All, so any other option produces only the start tag, whatever
        /// childWriteXml emits, and the end tag. With Dirty, nothing at all is written unless
        /// IsDirty reports true.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        { 
            // This early exit leaves the writer untouched, so a clean object writes no element at
            // all.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // Numeric fields go through XmlConvert, so the text is culture-invariant and
                // matches what the XmlConvert.To... calls in LoadFromXml accept.
                w.WriteAttributeString("cnt", XmlConvert.ToString( cnt ));
            }
            if (option == WriteXmlOption.All)
            {
                // dn is the inherited field and is written exactly as stored, with no fallback
                // like the one rn gets.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodAvg", XmlConvert.ToString( floodAvg ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodBase", XmlConvert.ToString( floodBase ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodCum", XmlConvert.ToString( floodCum ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodLast", XmlConvert.ToString( floodLast ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodMax", XmlConvert.ToString( floodMax ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodMin", XmlConvert.ToString( floodMin ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodPer", XmlConvert.ToString( floodPer ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodRate", XmlConvert.ToString( floodRate ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString( floodSpct ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodThr", floodThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodTr", XmlConvert.ToString( floodTr ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodTrBase", XmlConvert.ToString( floodTrBase ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString( lastCollOffset ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString( multicastAvg ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastBase", XmlConvert.ToString( multicastBase ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString( multicastCum ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastLast", XmlConvert.ToString( multicastLast ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastMax", XmlConvert.ToString( multicastMax ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastMin", XmlConvert.ToString( multicastMin ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString( multicastPer ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString( multicastRate ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString( multicastSpct ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastThr", multicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString( multicastTr ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastTrBase", XmlConvert.ToString( multicastTrBase ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty and dn is set, the written rn is derived from dn. The regex
                // removes the longest prefix ending in a slash outside square brackets: balancing
                // group d counts open brackets, and the conditional fails while any are open. So
                // dn "a/b-[x/y]/c" gives "c", and "a/b-[x/y]" gives "b-[x/y]". A dn with no slash
                // outside brackets comes back unchanged. The field rn itself is not modified.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
            }
            if (option == WriteXmlOption.All)
            {
                // status is inherited and written as stored. It is the one attribute whose
                // metadata allows writing.
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString( unicastAvg ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastBase", XmlConvert.ToString( unicastBase ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString( unicastCum ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastLast", XmlConvert.ToString( unicastLast ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString( unicastMax ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString( unicastMin ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString( unicastPer ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString( unicastRate ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString( unicastSpct ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastThr", unicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString( unicastTr ));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString( unicastTrBase ));
            }
            // Children are written inside this element, after all attributes and before the end
            // tag. For any option other than All, this is the only content between the tags.
            childWriteXml(w, option);
            // Closes the element opened by WriteStartElement. On a clean object with the Dirty
            // option, neither call runs.
            w.WriteEndElement();
        }
        /// <summary>
        /// Fills this object from the element the reader is positioned on. Attributes are read
        /// first; then, unless the element is empty, each child element is created and loaded
        /// recursively until this element's end tag. Attributes may arrive in any order, but the rn
        /// fallback only sees dn if dn came earlier in the element or was already set.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        { 
            // Captured before moving to the attributes, because XmlReader.IsEmptyElement reports
            // false once the reader sits on an attribute node. Reading it later would make an
            // empty element look as if it had content.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any parsing, and the same handle is passed to every
            // child's LoadFromXml below.
            SetHandle(Acihandle);
            // Visits each attribute of the current element in document order. Afterwards the
            // reader stays on the last attribute until the r.Read() loop below moves past it.
            while (r.MoveToNextAttribute())
            {
                // Each attribute is parsed inside its own try, so one bad value does not stop the
                // rest. If an XmlConvert call throws, as with "70000" for cnt, which overflows
                // ToUInt16, the field is left unchanged and the raw text goes to the catch below.
                try { 
                switch(r.Name)
                {
					case "childAction":
						this.childAction = r.Value;
					break;
					case "cnt":
						this.cnt = XmlConvert.ToUInt16(r.Value);
					break;
					case "dn":
						this.dn = r.Value;
					break;
					case "floodAvg":
						this.floodAvg = XmlConvert.ToUInt64(r.Value);
					break;
					case "floodBase":
						this.floodBase = XmlConvert.ToUInt64(r.Value);
					break;
					case "floodCum":
						this.floodCum = XmlConvert.ToUInt64(r.Value);
					break;
					case "floodLast":
						this.floodLast = XmlConvert.ToUInt64(r.Value);
					break;
					case "floodMax":
						this.floodMax = XmlConvert.ToUInt64(r.Value);
					break;
					case "floodMin":
						this.floodMin = XmlConvert.ToUInt64(r.Value);
					break;
					case "floodPer":
						this.floodPer = XmlConvert.ToUInt64(r.Value);
					break;
					case "floodRate":
						// Doubles accept XML Schema forms such as INF, -INF and NaN as well as
						// ordinary numbers, independent of the current culture.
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
						this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
					break;
					case "modTs":
						this.modTs = r.Value;
					break;
					case "multicastAvg":
						this.multicastAvg = XmlConvert.ToUInt64(r.Value);
					break;
					case "multicastBase":
						this.multicastBase = XmlConvert.ToUInt64(r.Value);
					break;
					case "multicastCum":
						this.multicastCum = XmlConvert.ToUInt64(r.Value);
					break;
					case "multicastLast":
						this.multicastLast = XmlConvert.ToUInt64(r.Value);
					break;
					case "multicastMax":
						this.multicastMax = XmlConvert.ToUInt64(r.Value);
					break;
					case "multicastMin":
						this.multicastMin = XmlConvert.ToUInt64(r.Value);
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
						// Same derivation as in WriteXml: an empty rn attribute with a known dn
						// becomes the part of dn after its last slash outside brackets, and a
						// non-empty attribute is kept as given. Because dn is read at this point,
						// a dn attribute that appears after rn arrives too late for this fallback.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
					break;
					case "status":
						this.status = r.Value;
					break;
					case "unicastAvg":
						this.unicastAvg = XmlConvert.ToUInt64(r.Value);
					break;
					case "unicastBase":
						this.unicastBase = XmlConvert.ToUInt64(r.Value);
					break;
					case "unicastCum":
						this.unicastCum = XmlConvert.ToUInt64(r.Value);
					break;
					case "unicastLast":
						this.unicastLast = XmlConvert.ToUInt64(r.Value);
					break;
					case "unicastMax":
						this.unicastMax = XmlConvert.ToUInt64(r.Value);
					break;
					case "unicastMin":
						this.unicastMin = XmlConvert.ToUInt64(r.Value);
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

                    // Any attribute name not matched above is kept as text in xtraProperty, keyed
                    // by Utils.FirstCharUpper of its name.
                    default:
                        // If this Add throws, the catch below stores the value through the indexer
                        // instead, so the attribute is still recorded.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                     }
                }
                catch (Exception)
                {
                        // Reached when a typed conversion or the Add above throws. The indexer
                        // assignment inserts or replaces the entry, so the raw string is kept even
                        // though no typed field was set.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading further would consume
            // nodes that belong to the parent.
            if (isEmpty) return;
            // Each Read advances one node inside this element's content.
            while (r.Read())
            {
                 // The first end tag reached here is treated as this element's own. That holds
                 // only if each child's LoadFromXml consumes its own content through its end tag,
                 // as this class's version does; otherwise a child's end tag would stop this loop
                 // early.
                 if (r.NodeType == XmlNodeType.EndElement) break;
                 // Text, whitespace, comments and other non-element nodes between children are
                 // skipped.
                 if (r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory chooses the child's type from the element name, and the result is
                // cast to AciBase, so the cast throws if the created object is not one.
                AciBase AciChild = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it is loaded, so it stays in the list even
                // if its LoadFromXml throws partway through.
                this.child.Add(AciChild);                 
                // Recursion passes the same handle, so the whole subtree shares the handle set on
                // this object.
                AciChild.LoadFromXml(r, Acihandle);
            }
        }
/// <summary>
/// Returns the literal text None. String.Format with no arguments returns its format string
/// unchanged, and neither dn nor the parent is consulted.
/// </summary>
public string MakePDn()
        {
            return String.Format("None");
        }

    }
}
