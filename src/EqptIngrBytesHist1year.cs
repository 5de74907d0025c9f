/*
 * Holds flood, multicast and unicast counter values as a read-only managed object that is filled
 * from XML and written back to XML. LoadFromXml reads the element's attributes into typed fields
 * and puts any unknown or unparsable attribute into xtraProperty. It then creates each nested
 * element through ClassFactory and loads it recursively. WriteXml writes the same attribute names
 * in the same order, followed by the children. MakeRn rebuilds the relative name from index with
 * the same template held in Meta. The fields have getters only, so LoadFromXml is the only member
 * here that assigns them.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;



namespace Calranex.Aci
{
    /// <summary>
    /// Derives from ManagedObject. The members dn, rn, status, child, xtraProperty, dirtyMask0,
    /// SetHandle, IsDirty and childWriteXml are used below but not declared in this class, so they
    /// come from the base type.
    /// </summary>
    public class EqptIngrBytesHist1year : ManagedObject
    {
        /// <summary>
        /// Written and read like the other attributes, but it has no AciPropertyMeta entry and no
        /// place in Meta's property list. It is exposed only through the protected internal
        /// ChildAction getter.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an incoming value above 65535 throws inside
        /// LoadFromXml. That text is then stored in xtraProperty, and this field keeps its earlier
        /// value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The five flood counters with Avg, Cum, Max, Min and Per suffixes are ulong, parsed with
        /// XmlConvert.ToUInt64. A negative text such as "-1" overflows that parse and ends up in
        /// xtraProperty instead.
        /// </summary>
        private ulong floodAvg;
        private ulong floodCum;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        /// <summary>
        /// Doubles go through XmlConvert in both directions, which uses XML Schema number forms
        /// regardless of the thread culture, so a decimal comma never appears in the output.
        /// </summary>
        private double floodRate;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so 0 to 65535 is the range that loads into this field.
        /// </summary>
        private ushort floodSpct;
        /// <summary>
        /// Stored as plain text. FloodThrMeta's pattern describes it as a comma-separated token
        /// list, but LoadFromXml copies the attribute verbatim without checking that pattern.
        /// </summary>
        private string floodThr;
        /// <summary>
        /// Signed long, unlike the unsigned counters beside it. So "-5" loads here, while the same
        /// text for floodAvg would land in xtraProperty.
        /// </summary>
        private long floodTr;
        /// <summary>
        /// The only naming property: MakeRn formats this value into the relative name, so index 7
        /// yields "HDeqptIngrBytes1year-7".
        /// </summary>
        private ushort index;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so values from 0 to 4294967295 load here and larger
        /// ones go to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as raw text. ModTsMeta gives it a timestamp pattern and also lists "defaultValue"
        /// and "never", and nothing in this class converts it to a DateTime.
        /// </summary>
        private string modTs;
        /// <summary>
        /// The multicast counters follow the same ulong parse and XmlConvert write rules as the
        /// flood counters above.
        /// </summary>
        private ulong multicastAvg;
        private ulong multicastCum;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        /// <summary>
        /// All multicast rate fields, including the Avg, Max and Min variants and multicastRateTr,
        /// are doubles, while multicastTr further down is a signed long.
        /// </summary>
        private double multicastRate;
        private double multicastRateAvg;
        private double multicastRateMax;
        private double multicastRateMin;
        /// <summary>
        /// The rate values have their own ushort and threshold-text fields, separate from
        /// multicastSpct and multicastThr below.
        /// </summary>
        private ushort multicastRateSpct;
        private string multicastRateThr;
        private double multicastRateTr;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        /// <summary>
        /// Both interval bounds are stored as text in the timestamp form of their metas. Nothing
        /// here parses them, so ordering or subtracting them needs a conversion by the caller.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The unicast fields mirror the multicast set one for one in type and in parse method.
        /// </summary>
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private double unicastRateAvg;
        private double unicastRateMax;
        private double unicastRateMin;
        private ushort unicastRateSpct;
        private string unicastRateThr;
        private double unicastRateTr;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        /// <summary>
        /// Holds the single privilege "admin". Meta is built with its own array literal holding the
        /// same text rather than this field, so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[]            {                "admin"            }
            ;
        /// <summary>
        /// Each AciPropertyMeta gets, in order: the property name, the XML attribute name, the CLR
        /// type, the version constant and the access type. Then come two nullable values, an
        /// optional pattern and an extra string list, and last a list holding "0-4294967295" that
        /// every entry in this class shares.
        /// </summary>
        public static readonly 
        AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        /// <summary>
        /// Dn and Rn are the only entries whose two nullable values are set, to 0 and 256; every
        /// other meta passes null for both.
        /// </summary>
        public static readonly 
        AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[] {}, new string[] {"0-4294967295"}
            );
        /// <summary>
        /// The second argument must match the attribute name used in WriteXml and LoadFromXml.
        /// Those methods use their own string literals instead of reading the meta, so renaming one
        /// side alone breaks the round trip.
        /// </summary>
        public static readonly 
        AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        /// <summary>
        /// The pattern allows up to 57 tokens, each followed by a comma, then at most one more
        /// token, all from the same fixed list. For example, "maxLow,avgMajor" matches the repeated
        /// group once for "maxLow," and the final token "avgMajor".
        /// </summary>
        public static readonly 
        AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"}
            );
        /// <summary>
        /// typeof(long), so the signed parse used for floodTr agrees with its meta.
        /// </summary>
        public static readonly 
        AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        /// <summary>
        /// AccessType.Naming appears only on this entry. The "{index}" placeholder in Meta's
        /// relative-name template refers to it by its XML name.
        /// </summary>
        public static readonly 
        AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        /// <summary>
        /// typeof(uint), matching the XmlConvert.ToUInt32 call for lastCollOffset.
        /// </summary>
        public static readonly 
        AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        /// <summary>
        /// The pattern expects a four-digit year, month 01-12, day 00-31 and a T, then hour 00-23,
        /// minute and second 00-59, an optional dot with three digits and an optional plus sign
        /// with two two-digit fields. This is the only meta with a non-empty extra list, holding
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly 
        AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"}
            );
        /// <summary>
        /// The multicast metas repeat the flood layout with only the names changed.
        /// </summary>
        public static readonly 
        AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        /// <summary>
        /// Rate Avg, Max and Min entries exist for multicast and unicast only; flood has just
        /// FloodRate, with no such variants.
        /// </summary>
        public static readonly 
        AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta("MulticastRateAvg", "multicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta("MulticastRateMax", "multicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta("MulticastRateMin", "multicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta("MulticastRateSpct", "multicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        /// <summary>
        /// Same token-list pattern as FloodThrMeta, written out in full rather than shared, so
        /// changing the allowed tokens means editing each threshold meta separately.
        /// </summary>
        public static readonly 
        AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta("MulticastRateThr", "multicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta("MulticastRateTr", "multicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        /// <summary>
        /// RepIntvEnd and RepIntvStart reuse the ModTs timestamp pattern but pass an empty extra
        /// list.
        /// </summary>
        public static readonly 
        AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}
            );
        /// <summary>
        /// ReadOnly. When the incoming or stored rn is empty, WriteXml and LoadFromXml derive it
        /// from dn.
        /// </summary>
        public static readonly 
        AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[] {}, new string[] {"0-4294967295"}
            );
        /// <summary>
        /// The only ReadWrite entry. Its pattern allows up to three of created, modified and
        /// deleted separated by commas, such as "created,modified".
        /// </summary>
        public static readonly 
        AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
            );
        /// <summary>
        /// The unicast metas mirror the multicast ones, including the rate Avg, Max and Min
        /// entries.
        /// </summary>
        public static readonly 
        AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta("UnicastRateAvg", "unicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta("UnicastRateMax", "unicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta("UnicastRateMin", "unicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta("UnicastRateSpct", "unicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        /// <summary>
        /// Another full copy of the threshold token pattern, identical to FloodThrMeta's.
        /// </summary>
        public static readonly 
        AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta("UnicastRateThr", "unicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta("UnicastRateTr", "unicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );
        public static readonly 
        AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"}
            );
        /// <summary>
        /// Last property meta. Meta's list ends with it, and that list follows the same
        /// alphabetical order of XML names as the attribute writes in WriteXml.
        /// </summary>
        public static readonly 
        AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// Class-level metadata: the class name, XML element name, relative-name template
        /// "HDeqptIngrBytes1year-{index}", version and AccessType.OutputOnly, then an empty list,
        /// the "admin" list and every property meta above. MakeRn formats its own copy of the
        /// template text instead of reading this one, so the two must be kept in step.
        /// </summary>
        public
        static
        readonly
        AciMoMeta Meta = new AciMoMeta("EqptIngrBytesHist1year", "eqptIngrBytesHist1year", "HDeqptIngrBytes1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                                               new string[] {}, new string[] {                "admin"            }
                                                                      , new AciPropertyMeta[] {CntMeta, DnMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastRateAvgMeta, MulticastRateMaxMeta, MulticastRateMinMeta, MulticastRateSpctMeta, MulticastRateThrMeta, MulticastRateTrMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastRateAvgMeta, UnicastRateMaxMeta, UnicastRateMinMeta, UnicastRateSpctMeta, UnicastRateThrMeta, UnicastRateTrMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta}
                                  );
        /// <summary>
        /// Leaves every field at its default of 0, 0.0 or null until LoadFromXml fills it, and
        /// links no parent.
        /// </summary>
        public EqptIngrBytesHist1year() {
        }

        /// <summary>
        /// Links this object to pMo in both directions: SetParentManagedObject records the parent,
        /// then pMo.AddManagedObject registers this object with it. A null pMo fails with
        /// NullReferenceException no later than the second call.
        /// </summary>
        public EqptIngrBytesHist1year(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0, replacing any bits already set rather than adding
        /// to them. WriteXml under WriteXmlOption.Dirty asks IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// protected internal, so only this assembly and derived classes can read childAction.
        /// </summary>
        protected internal string ChildAction { 
            get { return childAction; }
        }
        /// <summary>
        /// Each public getter below returns its field as last set by LoadFromXml. None has a
        /// setter, so these values change only through XML loading.
        /// </summary>
        public 
            ushort Cnt { 
            get {return cnt;}
        }
        public 
            ulong FloodAvg { 
            get {return floodAvg;}
        }
        public 
            ulong FloodCum { 
            get {return floodCum;}
        }
        public 
            ulong FloodMax { 
            get {return floodMax;}
        }
        public 
            ulong FloodMin { 
            get {return floodMin;}
        }
        public 
            ulong FloodPer { 
            get {return floodPer;}
        }
        public 
            double FloodRate { 
            get {return floodRate;}
        }
        public 
            ushort FloodSpct { 
            get {return floodSpct;}
        }
        public 
            string FloodThr { 
            get {return floodThr;}
        }
        public 
            long FloodTr { 
            get {return floodTr;}
        }
        /// <summary>
        /// The value MakeRn formats into the relative name.
        /// </summary>
        public 
            ushort Index { 
            get {return index;}
        }
        public 
            uint LastCollOffset { 
            get {return lastCollOffset;}
        }
        public 
            string ModTs { 
            get {return modTs;}
        }
        public 
            ulong MulticastAvg { 
            get {return multicastAvg;}
        }
        public 
            ulong MulticastCum { 
            get {return multicastCum;}
        }
        public 
            ulong MulticastMax { 
            get {return multicastMax;}
        }
        public 
            ulong MulticastMin { 
            get {return multicastMin;}
        }
        public 
            ulong MulticastPer { 
            get {return multicastPer;}
        }
        public 
            double MulticastRate { 
            get {return multicastRate;}
        }
        public 
            double MulticastRateAvg { 
            get {return multicastRateAvg;}
        }
        public 
            double MulticastRateMax { 
            get {return multicastRateMax;}
        }
        public 
            double MulticastRateMin { 
            get {return multicastRateMin;}
        }
        public 
            ushort MulticastRateSpct { 
            get {return multicastRateSpct;}
        }
        public 
            string MulticastRateThr { 
            get {return multicastRateThr;}
        }
        public 
            double MulticastRateTr { 
            get {return multicastRateTr;}
        }
        public 
            ushort MulticastSpct { 
            get {return multicastSpct;}
        }
        public 
            string MulticastThr { 
            get {return multicastThr;}
        }
        public 
            long MulticastTr { 
            get {return multicastTr;}
        }
        /// <summary>
        /// Returned as the raw XML text, not as a parsed time.
        /// </summary>
        public 
            string RepIntvEnd { 
            get {return repIntvEnd;}
        }
        public 
            string RepIntvStart { 
            get {return repIntvStart;}
        }
        public 
            ulong UnicastAvg { 
            get {return unicastAvg;}
        }
        public 
            ulong UnicastCum { 
            get {return unicastCum;}
        }
        public 
            ulong UnicastMax { 
            get {return unicastMax;}
        }
        public 
            ulong UnicastMin { 
            get {return unicastMin;}
        }
        public 
            ulong UnicastPer { 
            get {return unicastPer;}
        }
        public 
            double UnicastRate { 
            get {return unicastRate;}
        }
        public 
            double UnicastRateAvg { 
            get {return unicastRateAvg;}
        }
        public 
            double UnicastRateMax { 
            get {return unicastRateMax;}
        }
        public 
            double UnicastRateMin { 
            get {return unicastRateMin;}
        }
        public 
            ushort UnicastRateSpct { 
            get {return unicastRateSpct;}
        }
        public 
            string UnicastRateThr { 
            get {return unicastRateThr;}
        }
        public 
            double UnicastRateTr { 
            get {return unicastRateTr;}
        }
        public 
            ushort UnicastSpct { 
            get {return unicastSpct;}
        }
        public 
            string UnicastThr { 
            get {return unicastThr;}
        }
        public 
            long UnicastTr { 
            get {return unicastTr;}
        }

        #region Add Child
        /// <summary>
        /// Appends mo to the inherited child collection without setting mo's parent, unlike the
        /// constructor that takes a parent object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #endregion
        #region Serialize/Deserialize
        /// <summary>
        /// Delegates with the element name "eqptIngrBytesHist1year", which matches the XML name
        /// given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "eqptIngrBytesHist1year" , option );
        }

        /// <summary>
        /// Writes one element named localName. With WriteXmlOption.All every attribute is written.
        /// With any other option no attribute is written, so a dirty object under
        /// WriteXmlOption.Dirty still produces the element and its children, but with no
        /// attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // A clean object is skipped entirely under WriteXmlOption.Dirty, children included,
            // because this return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Every attribute line repeats the same All check. Numeric fields go through
            // XmlConvert.ToString for culture-independent text, and string fields are passed as
            // stored.
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("cnt", XmlConvert.ToString((cnt)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("floodAvg", XmlConvert.ToString((floodAvg)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("floodCum", XmlConvert.ToString((floodCum)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("floodMax", XmlConvert.ToString((floodMax)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("floodMin", XmlConvert.ToString((floodMin)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("floodPer", XmlConvert.ToString((floodPer)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("floodRate", XmlConvert.ToString((floodRate)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("floodSpct", XmlConvert.ToString((floodSpct)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("floodThr", floodThr);
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("floodTr", XmlConvert.ToString((floodTr)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("index", XmlConvert.ToString((index)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((lastCollOffset)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("multicastAvg", XmlConvert.ToString((multicastAvg)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("multicastCum", XmlConvert.ToString((multicastCum)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("multicastMax", XmlConvert.ToString((multicastMax)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("multicastMin", XmlConvert.ToString((multicastMin)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("multicastPer", XmlConvert.ToString((multicastPer)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("multicastRate", XmlConvert.ToString((multicastRate)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("multicastRateAvg", XmlConvert.ToString((multicastRateAvg)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("multicastRateMax", XmlConvert.ToString((multicastRateMax)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("multicastRateMin", XmlConvert.ToString((multicastRateMin)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("multicastRateSpct", XmlConvert.ToString((multicastRateSpct)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("multicastRateThr", multicastRateThr);
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("multicastRateTr", XmlConvert.ToString((multicastRateTr)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("multicastSpct", XmlConvert.ToString((multicastSpct)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("multicastThr", multicastThr);
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("multicastTr", XmlConvert.ToString((multicastTr)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty and dn is set, the name comes from dn. The regex matches from the
            // start up to the last "/" outside square brackets, tracking bracket depth with the
            // balancing group d, and removes that prefix. So "a/b/HDeqptIngrBytes1year-5" gives
            // "HDeqptIngrBytes1year-5", and "a/b[x/y]" gives "b[x/y]". A dn with no such slash is
            // written unchanged.
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("unicastAvg", XmlConvert.ToString((unicastAvg)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("unicastCum", XmlConvert.ToString((unicastCum)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("unicastMax", XmlConvert.ToString((unicastMax)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("unicastMin", XmlConvert.ToString((unicastMin)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("unicastPer", XmlConvert.ToString((unicastPer)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("unicastRate", XmlConvert.ToString((unicastRate)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("unicastRateAvg", XmlConvert.ToString((unicastRateAvg)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("unicastRateMax", XmlConvert.ToString((unicastRateMax)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("unicastRateMin", XmlConvert.ToString((unicastRateMin)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("unicastRateSpct", XmlConvert.ToString((unicastRateSpct)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("unicastRateThr", unicastRateThr);
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("unicastRateTr", XmlConvert.ToString((unicastRateTr)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("unicastSpct", XmlConvert.ToString((unicastSpct)));
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("unicastThr", unicastThr);
            if (option == WriteXmlOption.All)		    w.WriteAttributeString("unicastTr", XmlConvert.ToString((unicastTr)));

            // Children are written after all attributes, since XmlWriter accepts attributes only
            // before any child content of the element.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the element at the reader's position: its attributes into fields first, then each
        /// child element, until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto the attributes, because IsEmptyElement only describes
            // the element while the reader sits on the element node itself.
            bool empty = r.IsEmptyElement;

            // The handle is set before any parsing and passed unchanged to every child, so the
            // whole loaded tree shares one handle.
            SetHandle(Acihandle);

            // Attributes are visited in document order. This matters for rn: its fallback to dn
            // works only if dn was read earlier in this loop or was already set.
            while(r.MoveToNextAttribute())
            {
                // One try per attribute, so a bad value affects only its own attribute and the
                // loop carries on with the next.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":    childAction = r.Value;     break;
                        // Each typed case converts with the XmlConvert method for that field's
                        // type, and the field is assigned only if the conversion returns.
                        case "cnt":    cnt = XmlConvert.ToUInt16(r.Value);     break;
                        case "dn":    dn = r.Value;     break;
                        case "floodAvg":    floodAvg = XmlConvert.ToUInt64(r.Value);     break;
                        case "floodCum":    floodCum = XmlConvert.ToUInt64(r.Value);     break;
                        case "floodMax":    floodMax = XmlConvert.ToUInt64(r.Value);     break;
                        case "floodMin":    floodMin = XmlConvert.ToUInt64(r.Value);     break;
                        case "floodPer":    floodPer = XmlConvert.ToUInt64(r.Value);     break;
                        case "floodRate":    floodRate = XmlConvert.ToDouble(r.Value);     break;
                        case "floodSpct":    floodSpct = XmlConvert.ToUInt16(r.Value);     break;
                        case "floodThr":    floodThr = r.Value;     break;
                        case "floodTr":    floodTr = XmlConvert.ToInt64(r.Value);     break;
                        case "index":    index = XmlConvert.ToUInt16(r.Value);     break;
                        case "lastCollOffset":    lastCollOffset = XmlConvert.ToUInt32(r.Value);     break;
                        case "modTs":    modTs = r.Value;     break;
                        case "multicastAvg":    multicastAvg = XmlConvert.ToUInt64(r.Value);     break;
                        case "multicastCum":    multicastCum = XmlConvert.ToUInt64(r.Value);     break;
                        case "multicastMax":    multicastMax = XmlConvert.ToUInt64(r.Value);     break;
                        case "multicastMin":    multicastMin = XmlConvert.ToUInt64(r.Value);     break;
                        case "multicastPer":    multicastPer = XmlConvert.ToUInt64(r.Value);     break;
                        case "multicastRate":    multicastRate = XmlConvert.ToDouble(r.Value);     break;
                        case "multicastRateAvg":    multicastRateAvg = XmlConvert.ToDouble(r.Value);     break;
                        case "multicastRateMax":    multicastRateMax = XmlConvert.ToDouble(r.Value);     break;
                        case "multicastRateMin":    multicastRateMin = XmlConvert.ToDouble(r.Value);     break;
                        case "multicastRateSpct":    multicastRateSpct = XmlConvert.ToUInt16(r.Value);     break;
                        case "multicastRateThr":    multicastRateThr = r.Value;     break;
                        case "multicastRateTr":    multicastRateTr = XmlConvert.ToDouble(r.Value);     break;
                        case "multicastSpct":    multicastSpct = XmlConvert.ToUInt16(r.Value);     break;
                        case "multicastThr":    multicastThr = r.Value;     break;
                        case "multicastTr":    multicastTr = XmlConvert.ToInt64(r.Value);     break;
                        case "repIntvEnd":    repIntvEnd = r.Value;     break;
                        case "repIntvStart":    repIntvStart = r.Value;     break;
                        // Same dn-based derivation as in WriteXml, applied when the incoming rn
                        // attribute is empty.
                        case "rn":    rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;     break;
                        case "status":    status = r.Value;     break;
                        case "unicastAvg":    unicastAvg = XmlConvert.ToUInt64(r.Value);     break;
                        case "unicastCum":    unicastCum = XmlConvert.ToUInt64(r.Value);     break;
                        case "unicastMax":    unicastMax = XmlConvert.ToUInt64(r.Value);     break;
                        case "unicastMin":    unicastMin = XmlConvert.ToUInt64(r.Value);     break;
                        case "unicastPer":    unicastPer = XmlConvert.ToUInt64(r.Value);     break;
                        case "unicastRate":    unicastRate = XmlConvert.ToDouble(r.Value);     break;
                        case "unicastRateAvg":    unicastRateAvg = XmlConvert.ToDouble(r.Value);     break;
                        case "unicastRateMax":    unicastRateMax = XmlConvert.ToDouble(r.Value);     break;
                        case "unicastRateMin":    unicastRateMin = XmlConvert.ToDouble(r.Value);     break;
                        case "unicastRateSpct":    unicastRateSpct = XmlConvert.ToUInt16(r.Value);     break;
                        case "unicastRateThr":    unicastRateThr = r.Value;     break;
                        case "unicastRateTr":    unicastRateTr = XmlConvert.ToDouble(r.Value);     break;
                        case "unicastSpct":    unicastSpct = XmlConvert.ToUInt16(r.Value);     break;
                        case "unicastThr":    unicastThr = r.Value;     break;
                        case "unicastTr":    unicastTr = XmlConvert.ToInt64(r.Value);     break;
                        // Unrecognized names go into xtraProperty under the key
                        // Utils.FirstCharUpper builds from the attribute name. If this Add throws,
                        // the catch below stores the value through the indexer instead.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value); break;
                    }
                }catch
                {
                    // Reached when a typed conversion throws, such as FormatException or
                    // OverflowException from XmlConvert, or when the Add above fails. The raw text
                    // is stored and the typed field keeps its previous value. For example,
                    // cnt="70000" overflows ushort, so cnt is unchanged and "70000" is kept here.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag of its own, so reading further
            // would consume nodes that belong to the parent.
            if (empty) return;

            // Walks this element's content node by node until its end tag.
            while (r.Read())
            {
                // The first EndElement seen at this level is taken as this element's own. That
                // holds only if each child's LoadFromXml consumed its full subtree, including its
                // end tag.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory chooses the concrete type from the element name. The child joins
                // the child list before it is loaded, so it stays there even if its own load
                // throws partway.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        /// <summary>
        /// Builds the relative name from index alone; index 12 gives "HDeqptIngrBytes1year-12". The
        /// text must match the template in Meta.
        /// </summary>
        public override string MakeRn() 
        {
            return String.Format("HDeqptIngrBytes1year-{0}", index.ToString());
        }

        /// <summary>
        /// Returns the fixed text "None" and does not use dn, rn or the parent.
        /// </summary>
        public string MakePDn() 
        {
            return String.Format("None");
        }

        /// <summary>
        /// The value MarkDirty stores in dirtyMask0: 0xF, the four lowest bits set.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
    }

}
