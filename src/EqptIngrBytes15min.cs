/*
 * Holds one snapshot of ingress byte statistics for unicast, multicast and flood traffic, and
 * converts it to and from the attribute form of an XML element. LoadFromXml fills the private
 * fields from the current element's attributes and then builds nested children through
 * ClassFactory. WriteXml writes the same fields back as attributes, in alphabetical order, and
 * then writes the children. The static AciPropertyMeta fields describe each attribute's name,
 * type, access and allowed pattern, and Meta bundles them with the class names and the admin
 * privilege. The fields declared here are assigned only in LoadFromXml, and an empty rn is derived
 * from dn on both the read and the write path.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    /// <summary>
    /// Derives from ManagedObject and adds no writable API: each statistic is a private field that
    /// LoadFromXml assigns and a getter exposes. dn, rn, status, child, xtraProperty and dirtyMask0
    /// are used here but are not declared in this class, so their types and starting values come
    /// from the base hierarchy.
    /// </summary>
    public class EqptIngrBytes15min : ManagedObject {
        /// <summary>
        /// Read from the childAction attribute and written back unchanged. It has no
        /// AciPropertyMeta entry, so it does not appear in Meta's property list even though
        /// WriteXml emits it first.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16. An attribute above 65535, for example "70000", throws
        /// an OverflowException that LoadFromXml catches; the text then goes into xtraProperty
        /// under the name's upper-cased form and this field keeps its previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The flood, multicast and unicast groups each repeat one suffix set: Avg, Base, Cum,
        /// Last, Max, Min, Per, Rate, Spct, Thr, Tr and TrBase. The field type picks the XmlConvert
        /// parser LoadFromXml uses: ulong for counters, double for Rate, ushort for Spct, string
        /// for Thr and long for Tr.
        /// </summary>
        private ulong floodAvg;
        private ulong floodBase;
        private ulong floodCum;
        private ulong floodLast;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        /// <summary>
        /// Doubles go through XmlConvert, which does not depend on the machine culture, so "1.5"
        /// parses the same everywhere and is written back with a dot separator.
        /// </summary>
        private double floodRate;
        private ushort floodSpct;
        /// <summary>
        /// Stored as raw text. LoadFromXml does not match it against FloodThrMeta's pattern, so it
        /// keeps whatever string the reader supplies.
        /// </summary>
        private string floodThr;
        /// <summary>
        /// The only signed integer in its group, parsed with XmlConvert.ToInt64. A leading minus
        /// sign is accepted here, while the ulong counters beside it reject "-1" and send the text
        /// to xtraProperty.
        /// </summary>
        private long floodTr;
        /// <summary>
        /// Parsed as ulong like the other counters of the group, not as the signed long used by
        /// floodTr.
        /// </summary>
        private ulong floodTrBase;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32: values from 0 to 4294967295 fit, and anything larger or
        /// negative is caught and kept in xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Timestamp text kept verbatim. ModTsMeta describes its expected shape, and this class
        /// never turns it into a date type.
        /// </summary>
        private string modTs;
        private ulong multicastAvg;
        private ulong multicastBase;
        private ulong multicastCum;
        private ulong multicastLast;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        /// <summary>
        /// Multicast and unicast carry an extra Rate family that flood lacks: Avg, Last, Max, Min,
        /// Spct, Thr, Tr, TrBase and Ttl. Its numeric members are doubles, and that includes
        /// RateTr, unlike the long Tr of the byte counters.
        /// </summary>
        private double multicastRateAvg;
        private double multicastRateLast;
        private double multicastRateMax;
        private double multicastRateMin;
        private ushort multicastRateSpct;
        private string multicastRateThr;
        private double multicastRateTr;
        private double multicastRateTrBase;
        private double multicastRateTtl;
        /// <summary>
        /// Unlike the rate Spct fields, this belongs to the multicast byte-counter set. Like them
        /// it is a ushort, so values above 65535 fail to parse.
        /// </summary>
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private ulong multicastTrBase;
        /// <summary>
        /// Both report-interval bounds are plain strings. Their metadata uses the same timestamp
        /// pattern as modTs, but without the defaultValue and never entries that ModTsMeta lists.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The unicast fields mirror the multicast ones name for name and type for type, so both
        /// groups parse and serialise identically.
        /// </summary>
        private ulong unicastAvg;
        private ulong unicastBase;
        private ulong unicastCum;
        private ulong unicastLast;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private double unicastRateAvg;
        private double unicastRateLast;
        private double unicastRateMax;
        private double unicastRateMin;
        private ushort unicastRateSpct;
        private string unicastRateThr;
        private double unicastRateTr;
        private double unicastRateTrBase;
        private double unicastRateTtl;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        private ulong unicastTrBase;
    /// <summary>
    /// Holds the single privilege name admin, the same value passed to Meta's privilege list.
    /// Because it is a static array rather than a per-instance field, every instance shares its
    /// contents.
    /// </summary>
    public static string[] AccessPrivilege = new string[]{"admin"};
    /// <summary>
    /// Each AciPropertyMeta gives the C# property name, the XML attribute name, the CLR type, the
    /// version constant and the access type. Where present it adds a pattern and a list of extra
    /// constant names. Every entry in this class ends with the same single range string.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    /// <summary>
    /// Dn and Rn are the only entries that pass two numeric bounds instead of null. The values they
    /// describe live in base-class fields, not in fields declared here.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{ }, new string[]{
"0-4294967295"});
    /// <summary>
    /// The flood counter metas are identical apart from their names and types. None of them has a
    /// pattern, so only the type constrains the value.
    /// </summary>
    public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    /// <summary>
    /// The pattern accepts a comma-separated list drawn from one fixed vocabulary: up to 57 items,
    /// each followed by a comma, then at most one trailing item. For example "avgMajor,rateHigh"
    /// matches as one repeated item plus a final item. The empty string also matches, because both
    /// parts may occur zero times.
    /// </summary>
    public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    /// <summary>
    /// The pattern has the form yyyy-MM-ddTHH:mm:ss, with month 01-12, day 00-31, hour 00-23, and
    /// minute and second 00-59. An optional three-digit fraction and an optional offset may follow,
    /// and only offsets starting with + are matched. The constant list adds defaultValue and never
    /// as names besides the pattern.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{
"0-4294967295"});
    /// <summary>
    /// The multicast metas repeat the flood set and then add the Rate family, all read-only and all
    /// at the same version constant.
    /// </summary>
    public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta("MulticastRateAvg", "multicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta MulticastRateLastMeta = new AciPropertyMeta("MulticastRateLast", "multicastRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta("MulticastRateMax", "multicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta("MulticastRateMin", "multicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta("MulticastRateSpct", "multicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    /// <summary>
    /// Uses the same threshold vocabulary and list shape as FloodThrMeta. The Thr entries in this
    /// class differ only in their names.
    /// </summary>
    public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta("MulticastRateThr", "multicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta("MulticastRateTr", "multicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta MulticastRateTrBaseMeta = new AciPropertyMeta("MulticastRateTrBase", "multicastRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta MulticastRateTtlMeta = new AciPropertyMeta("MulticastRateTtl", "multicastRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    /// <summary>
    /// Same timestamp pattern as ModTsMeta, but with an empty constant list, so defaultValue and
    /// never are not listed for the interval bounds.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{ }, new string[]{
"0-4294967295"});
    /// <summary>
    /// The only ReadWrite entry. Its pattern allows up to three of created, modified and deleted
    /// joined by commas, such as "created,modified", and it also matches the empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{
"0-4294967295"});
    /// <summary>
    /// The unicast metas follow the multicast ones one for one, keeping the alphabetical order that
    /// Meta's array and WriteXml share.
    /// </summary>
    public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta("UnicastRateAvg", "unicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta UnicastRateLastMeta = new AciPropertyMeta("UnicastRateLast", "unicastRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta("UnicastRateMax", "unicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta("UnicastRateMin", "unicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta("UnicastRateSpct", "unicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta("UnicastRateThr", "unicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta("UnicastRateTr", "unicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta UnicastRateTrBaseMeta = new AciPropertyMeta("UnicastRateTrBase", "unicastRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta UnicastRateTtlMeta = new AciPropertyMeta("UnicastRateTtl", "unicastRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{ }, new string[]{
"0-4294967295"});
    /// <summary>
    /// Declared as long to match the signed unicastTr field, in contrast to the ulong
    /// UnicastTrBaseMeta next to it.
    /// </summary>
    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});
    public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{
"0-4294967295"});

        /// <summary>
        /// Describes the class as a whole. It gives the C# name, the XML element name that WriteXml
        /// uses, a third class-name string, the version, OutputOnly access, an empty first list,
        /// the admin privilege and the property metas. The property list follows the same
        /// alphabetical order as WriteXml and has no entry for childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "EqptIngrBytes15min",            "eqptIngrBytes15min",            "CDeqptIngrBytes15min" ,
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[]{ },
            new string[]{ "admin" },
            new AciPropertyMeta[]{ CntMeta, DnMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastRateAvgMeta, MulticastRateLastMeta, MulticastRateMaxMeta, MulticastRateMinMeta, MulticastRateSpctMeta, MulticastRateThrMeta, MulticastRateTrMeta, MulticastRateTrBaseMeta, MulticastRateTtlMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastRateAvgMeta, UnicastRateLastMeta, UnicastRateMaxMeta, UnicastRateMinMeta, UnicastRateSpctMeta, UnicastRateThrMeta, UnicastRateTrMeta, UnicastRateTrBaseMeta, UnicastRateTtlMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta }
        );

        /// <summary>
        /// Leaves every declared field at its CLR default, so numbers are 0 and strings are null
        /// until LoadFromXml assigns them. It also sets no parent.
        /// </summary>
        public EqptIngrBytes15min() {
        }
        /// <summary>
        /// Attaches the new object to pMo in two steps: the parent link is set first, then the
        /// object joins the parent's collection. pMo must not be null, because AddManagedObject is
        /// called on it directly.
        /// </summary>
        public EqptIngrBytes15min(ManagedObject pMo) {
            // Sets this object's parent to the given managed object.
            this.SetParentManagedObject(pMo);

            // Registers "this" object as a child in Parent's collection.
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Copies the constant field_mask0 into the base dirtyMask0. This replaces whatever bits
        /// were there rather than OR-ing into them.
        /// </summary>
        public override void MarkDirty() {
             dirtyMask0 = field_mask0;
        }
        
        /// <summary>
        /// Declared protected internal, unlike the public statistic getters, so only derived types
        /// and this assembly can read it. It has no setter, and LoadFromXml is the only place that
        /// assigns the field.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        /// <summary>
        /// Each getter returns its field with no conversion or check. It reports the value
        /// LoadFromXml last parsed, the type default if the attribute never appeared, or the
        /// earlier value if a later parse failed.
        /// </summary>
        public ushort Cnt { get { return this.cnt; } }
        public ulong FloodAvg { get { return this.floodAvg; } }
        public ulong FloodBase { get { return this.floodBase; } }
        public ulong FloodCum { get { return this.floodCum; } }
        public ulong FloodLast { get { return this.floodLast; } }
        public ulong FloodMax { get { return this.floodMax; } }
        public ulong FloodMin { get { return this.floodMin; } }
        public ulong FloodPer { get { return this.floodPer; } }
        public double FloodRate { get { return this.floodRate; } }
        public ushort FloodSpct { get { return this.floodSpct; } }
        public string FloodThr { get { return this.floodThr; } }
        /// <summary>
        /// Signed, so callers may see negative values here, unlike the ulong counters of the same
        /// group.
        /// </summary>
        public long FloodTr { get { return this.floodTr; } }
        public ulong FloodTrBase { get { return this.floodTrBase; } }
        public uint LastCollOffset { get { return this.lastCollOffset; } }
        /// <summary>
        /// Returns the timestamp text as stored, without parsing it against ModTsMeta's pattern.
        /// </summary>
        public string ModTs { get { return this.modTs; } }
        public ulong MulticastAvg { get { return this.multicastAvg; } }
        public ulong MulticastBase { get { return this.multicastBase; } }
        public ulong MulticastCum { get { return this.multicastCum; } }
        public ulong MulticastLast { get { return this.multicastLast; } }
        public ulong MulticastMax { get { return this.multicastMax; } }
        public ulong MulticastMin { get { return this.multicastMin; } }
        public ulong MulticastPer { get { return this.multicastPer; } }
        public double MulticastRate { get { return this.multicastRate; } }
        public double MulticastRateAvg { get { return this.multicastRateAvg; } }
        public double MulticastRateLast { get { return this.multicastRateLast; } }
        public double MulticastRateMax { get { return this.multicastRateMax; } }
        public double MulticastRateMin { get { return this.multicastRateMin; } }
        public ushort MulticastRateSpct { get { return this.multicastRateSpct; } }
        public string MulticastRateThr { get { return this.multicastRateThr; } }
        public double MulticastRateTr { get { return this.multicastRateTr; } }
        public double MulticastRateTrBase { get { return this.multicastRateTrBase; } }
        public double MulticastRateTtl { get { return this.multicastRateTtl; } }
        public ushort MulticastSpct { get { return this.multicastSpct; } }
        public string MulticastThr { get { return this.multicastThr; } }
        public long MulticastTr { get { return this.multicastTr; } }
        public ulong MulticastTrBase { get { return this.multicastTrBase; } }
        /// <summary>
        /// Raw string for the interval end. Comparing it with RepIntvStart requires parsing by the
        /// caller.
        /// </summary>
        public string RepIntvEnd { get { return this.repIntvEnd; } }
        public string RepIntvStart { get { return this.repIntvStart; } }
        public ulong UnicastAvg { get { return this.unicastAvg; } }
        public ulong UnicastBase { get { return this.unicastBase; } }
        public ulong UnicastCum { get { return this.unicastCum; } }
        public ulong UnicastLast { get { return this.unicastLast; } }
        public ulong UnicastMax { get { return this.unicastMax; } }
        public ulong UnicastMin { get { return this.unicastMin; } }
        public ulong UnicastPer { get { return this.unicastPer; } }
        public double UnicastRate { get { return this.unicastRate; } }
        public double UnicastRateAvg { get { return this.unicastRateAvg; } }
        public double UnicastRateLast { get { return this.unicastRateLast; } }
        public double UnicastRateMax { get { return this.unicastRateMax; } }
        public double UnicastRateMin { get { return this.unicastRateMin; } }
        public ushort UnicastRateSpct { get { return this.unicastRateSpct; } }
        public string UnicastRateThr { get { return this.unicastRateThr; } }
        public double UnicastRateTr { get { return this.unicastRateTr; } }
        public double UnicastRateTrBase { get { return this.unicastRateTrBase; } }
        public double UnicastRateTtl { get { return this.unicastRateTtl; } }
        public ushort UnicastSpct { get { return this.unicastSpct; } }
        public string UnicastThr { get { return this.unicastThr; } }
        /// <summary>
        /// Signed like FloodTr and MulticastTr, while UnicastTrBase below is unsigned.
        /// </summary>
        public long UnicastTr { get { return this.unicastTr; } }
        public ulong UnicastTrBase { get { return this.unicastTrBase; } }
        /// <summary>
        /// A compile-time constant whose only reader in this class is MarkDirty. Because it is
        /// const, its value is inlined where it is used.
        /// </summary>
        const uint field_mask0 = 0xFu;


        /// <summary>
        /// Appends mo straight to the base child list, with a cast to AciBase. It does not call
        /// SetParentManagedObject, so mo's parent link is left as it was, unlike the constructor
        /// that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name eqptIngrBytes15min, the same string as Meta's second argument. The
        /// overload below accepts any local name and does the real work.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "eqptIngrBytes15min", option);
        }

        /// <summary>
        /// With WriteXmlOption.Dirty and an object that is not dirty, nothing is written, not even
        /// the start tag or the children. Every attribute below is guarded by option ==
        /// WriteXmlOption.All. For any other option the element is opened and closed with no
        /// attributes, and only childWriteXml adds content.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return ;
            }
           // The start tag must come before any attribute, and all attributes must come before
           // childWriteXml, because XmlWriter rejects attributes once element content has begun.
           w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                // childAction is written before the alphabetical run that starts with cnt.
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                // Numbers go through XmlConvert.ToString, so they are written in XML form, and the
                // matching XmlConvert.ToXxx calls in LoadFromXml read them back.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }

            if (option == WriteXmlOption.All)
            {
                // dn is a base-class field written as stored. The rn branch further down reads it
                // again to derive rn when rn is empty.
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString(this.floodAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodBase", System.Xml.XmlConvert.ToString(this.floodBase));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(this.floodCum));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodLast", System.Xml.XmlConvert.ToString(this.floodLast));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString(this.floodMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString(this.floodMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(this.floodPer));
            }

            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes doubles in a round-trippable form, and special values come out
                // as INF, -INF or NaN rather than culture-specific text.
                w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(this.floodRate));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(this.floodSpct));
            }

            if (option == WriteXmlOption.All)
            {
                // Threshold strings are written as stored, without checking them against the Thr
                // pattern in the metadata.
                w.WriteAttributeString("floodThr", this.floodThr);
            }

            if (option == WriteXmlOption.All)
            {
                // floodTr is a long, so a negative value is written with a leading minus, for
                // example -42.
                w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(this.floodTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodTrBase", System.Xml.XmlConvert.ToString(this.floodTrBase));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }

            if (option == WriteXmlOption.All)
            {
                // modTs is written as the raw string that was read in; no date formatting is
                // applied on output.
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString(this.multicastAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastBase", System.Xml.XmlConvert.ToString(this.multicastBase));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(this.multicastCum));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastLast", System.Xml.XmlConvert.ToString(this.multicastLast));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString(this.multicastMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString(this.multicastMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(this.multicastPer));
            }

            if (option == WriteXmlOption.All)
            {
                // The multicast block follows the same order as its fields and metas, with the
                // Rate family placed between multicastRate and multicastSpct.
                w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(this.multicastRate));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastRateAvg", System.Xml.XmlConvert.ToString(this.multicastRateAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastRateLast", System.Xml.XmlConvert.ToString(this.multicastRateLast));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastRateMax", System.Xml.XmlConvert.ToString(this.multicastRateMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastRateMin", System.Xml.XmlConvert.ToString(this.multicastRateMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastRateSpct", System.Xml.XmlConvert.ToString(this.multicastRateSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastRateThr", this.multicastRateThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastRateTr", System.Xml.XmlConvert.ToString(this.multicastRateTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastRateTrBase", System.Xml.XmlConvert.ToString(this.multicastRateTrBase));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastRateTtl", System.Xml.XmlConvert.ToString(this.multicastRateTtl));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(this.multicastSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(this.multicastTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastTrBase", System.Xml.XmlConvert.ToString(this.multicastTrBase));
            }

            // The interval end is written before its start because the attributes follow
            // alphabetical order, not time order.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }

            // The pattern tracks square-bracket depth with a balancing group and accepts a slash
            // only at depth zero, so slashes inside brackets are kept. For example, a dn of
            // a/b/c-[d/e] gives rn c-[d/e], while a/b/c gives c. The derived value is only written
            // out and is not stored back into rn.
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is taken from dn by stripping everything up
                // to and including the last slash. A dn with no slash is written unchanged as
                // rn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                // status is the one ReadWrite property in the metadata, but it sits behind the
                // same All guard as the read-only ones.
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(this.unicastAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastBase", System.Xml.XmlConvert.ToString(this.unicastBase));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(this.unicastCum));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastLast", System.Xml.XmlConvert.ToString(this.unicastLast));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(this.unicastMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(this.unicastMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(this.unicastPer));
            }

            if (option == WriteXmlOption.All)
            {
                // The unicast block repeats the multicast block attribute for attribute, including
                // the extra Rate family.
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(this.unicastRate));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRateAvg", System.Xml.XmlConvert.ToString(this.unicastRateAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRateLast", System.Xml.XmlConvert.ToString(this.unicastRateLast));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRateMax", System.Xml.XmlConvert.ToString(this.unicastRateMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRateMin", System.Xml.XmlConvert.ToString(this.unicastRateMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRateSpct", System.Xml.XmlConvert.ToString(this.unicastRateSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRateThr", this.unicastRateThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRateTr", System.Xml.XmlConvert.ToString(this.unicastRateTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRateTrBase", System.Xml.XmlConvert.ToString(this.unicastRateTrBase));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRateTtl", System.Xml.XmlConvert.ToString(this.unicastRateTtl));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(this.unicastSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(this.unicastTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTrBase", System.Xml.XmlConvert.ToString(this.unicastTrBase));
            }

            // Children come after all attributes and before the end tag, and childWriteXml
            // receives the same option this call got.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be positioned on this object's start element. It reads every attribute,
        /// then, for a non-empty element, loads each nested element as a child until it reaches the
        /// matching end tag. SetHandle stores Acihandle before any attribute is read, and the same
        /// handle is passed to each child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before MoveToNextAttribute, because on an attribute node
            // it reports false, and a self-closing element would then be treated as one with
            // content.
            var isEmptyEl = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Attributes are visited in document order. A field whose attribute is absent keeps
            // its earlier value rather than being reset, so loading into a reused object can mix
            // old and new values.
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try block, so a format or overflow error from one
                // XmlConvert call leaves the other attributes loading normally.
                try {
                    // Names are matched case-sensitively against the XML names in the metadata, so
                    // a differently cased name such as Cnt falls through to the default branch.
                    switch (r.Name) {                        case "childAction":
                            this.childAction = (r.Value);
                            break;                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;                        case "dn":
                            this.dn = (r.Value);
                            break;                        case "floodAvg":
                            this.floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;                        case "floodBase":
                            this.floodBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;                        case "floodCum":
                            this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;                        case "floodLast":
                            this.floodLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;                        case "floodMax":
                            this.floodMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;                        case "floodMin":
                            this.floodMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;                        case "floodPer":
                            this.floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;                        case "floodRate":
                            this.floodRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;                        case "floodSpct":
                            this.floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;                        case "floodThr":
                            this.floodThr = (r.Value);
                            break;                        case "floodTr":
                            this.floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;                        case "floodTrBase":
                            this.floodTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            // lastCollOffset goes through ToUInt32, the only 32-bit parse in this
                            // switch.
                            break;                        case "modTs":
                            this.modTs = (r.Value);
                            break;                        case "multicastAvg":
                            this.multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;                        case "multicastBase":
                            this.multicastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;                        case "multicastCum":
                            this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;                        case "multicastLast":
                            this.multicastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;                        case "multicastMax":
                            this.multicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;                        case "multicastMin":
                            this.multicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;                        case "multicastPer":
                            this.multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;                        case "multicastRate":
                            this.multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;                        case "multicastRateAvg":
                            this.multicastRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;                        case "multicastRateLast":
                            this.multicastRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;                        case "multicastRateMax":
                            this.multicastRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;                        case "multicastRateMin":
                            this.multicastRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;                        case "multicastRateSpct":
                            this.multicastRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;                        case "multicastRateThr":
                            this.multicastRateThr = (r.Value);
                            // Unlike the long multicastTr, multicastRateTr is a double and accepts
                            // a fractional value such as 0.5.
                            break;                        case "multicastRateTr":
                            this.multicastRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;                        case "multicastRateTrBase":
                            this.multicastRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;                        case "multicastRateTtl":
                            this.multicastRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;                        case "multicastSpct":
                            this.multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;                        case "multicastThr":
                            this.multicastThr = (r.Value);
                            break;                        case "multicastTr":
                            this.multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;                        case "multicastTrBase":
                            this.multicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            // The interval bounds and modTs are copied as text with no pattern
                            // check, so a value of any shape is stored.
                            break;                        case "repIntvEnd":
                            this.repIntvEnd = (r.Value);
                            break;                        case "repIntvStart":
                            this.repIntvStart = (r.Value);
                            // When the attribute is empty, rn is derived from this.dn with the
                            // same pattern WriteXml uses. This works only if the dn attribute came
                            // earlier in the element. If rn comes before dn, or dn is absent or
                            // empty, rn is set to the empty value read.
                            break;                        case "rn":
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
                            break;                        case "status":
                            this.status = (r.Value);
                            break;                        case "unicastAvg":
                            this.unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;                        case "unicastBase":
                            this.unicastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;                        case "unicastCum":
                            this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;                        case "unicastLast":
                            this.unicastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;                        case "unicastMax":
                            this.unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;                        case "unicastMin":
                            this.unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;                        case "unicastPer":
                            this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;                        case "unicastRate":
                            this.unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;                        case "unicastRateAvg":
                            this.unicastRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;                        case "unicastRateLast":
                            this.unicastRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;                        case "unicastRateMax":
                            this.unicastRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;                        case "unicastRateMin":
                            this.unicastRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            // The Spct fields are ushort like cnt, so the same 65535 limit and
                            // catch path apply.
                            break;                        case "unicastRateSpct":
                            this.unicastRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;                        case "unicastRateThr":
                            this.unicastRateThr = (r.Value);
                            break;                        case "unicastRateTr":
                            this.unicastRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;                        case "unicastRateTrBase":
                            this.unicastRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;                        case "unicastRateTtl":
                            this.unicastRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;                        case "unicastSpct":
                            this.unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;                        case "unicastThr":
                            this.unicastThr = (r.Value);
                            break;                        case "unicastTr":
                            this.unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            // Last named case; any attribute name not listed above is handled by
                            // the default branch.
                            break;                        case "unicastTrBase":
                            this.unicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        // Unknown attribute names are kept rather than dropped. Each is stored
                        // under the key that Utils.FirstCharUpper returns for its name.
                        default:
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                                break;
                    }
                }catch{
                    // Uses the indexer rather than Add, so an existing key is overwritten. This
                    // also catches an Add that threw in the default branch and stores the value
                    // anyway.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children, so the method returns with the reader still
            // on the last attribute. The caller's next Read moves past the element.
            if (isEmptyEl) {
                return ;
            }
    
            // Each Read advances one node. The first EndElement met at this level is this
            // element's own end tag, provided each child's LoadFromXml consumes up to its own end
            // tag, as this one does.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The element name picks the class through ClassFactory.CreateObject. The child
                // joins the child list before its own attributes and children load, so it remains
                // in the list even if loading it throws.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                // The same handle is passed down, so every object in the subtree gets the handle
                // given to this call.
                mo.LoadFromXml( r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text None for every instance, without looking at dn or any parent.
        /// </summary>
        public string MakePDn() {
            return "None";
        }    
    }
}
