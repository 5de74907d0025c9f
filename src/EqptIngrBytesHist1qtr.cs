/*
 * Models a read-only statistics record with three parallel counter groups, unicast, multicast and
 * flood, and moves it between XML and private fields. LoadFromXml is the only code here that
 * assigns those fields. It copies each attribute into a typed field and parks unknown or
 * unparseable attributes in xtraProperty. It then builds a child object through ClassFactory for
 * each nested element and hands that child the same reader and handle. WriteXml goes the other
 * way: it emits every attribute only in All mode, then lets childWriteXml write the children. The
 * static AciPropertyMeta fields and Meta describe each property, and MakeRn rebuilds the relative
 * name from index with the same template Meta carries.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq.Expressions;

namespace Calranex.Aci {
/// <summary>
/// Each counter group has the same shape: ulong Avg, Cum, Max, Min and Per values, a double Rate, a
/// ushort Spct, a string Thr and a signed long Tr. Unicast and multicast also have a second group
/// of double Rate statistics with their own Spct, Thr and Tr. Public members only read these
/// values.
/// </summary>
public class EqptIngrBytesHist1qtr : ManagedObject
{
    /// <summary>
    /// Read from and written to the childAction attribute, but unlike every other serialized field
    /// it has no property meta in the list given to Meta.
    /// </summary>
    private string childAction;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt16, so an attribute above 65535 fails to convert and goes to
    /// xtraProperty, leaving this field at its previous value.
    /// </summary>
    private ushort cnt;
    /// <summary>
    /// The flood counters are 64-bit unsigned; a negative or fractional attribute value throws in
    /// XmlConvert.ToUInt64 and is routed to xtraProperty instead of being stored here.
    /// </summary>
    private ulong floodAvg;
    private ulong floodCum;
    private ulong floodMax;
    private ulong floodMin;
    private ulong floodPer;
    private double floodRate;
    private ushort floodSpct;
    /// <summary>
    /// Kept as raw text; FloodThrMeta describes the expected comma-separated name list, but
    /// LoadFromXml stores whatever text arrives without checking it.
    /// </summary>
    private string floodThr;
    /// <summary>
    /// Signed, unlike the other flood counters, so a value such as -42 parses through
    /// XmlConvert.ToInt64 and round-trips with its minus sign.
    /// </summary>
    private long floodTr;
    /// <summary>
    /// The naming value: MakeRn formats it into the relative name, and IndexMeta gives it
    /// AccessType.Naming rather than ReadOnly.
    /// </summary>
    private ushort index;
    /// <summary>
    /// Unsigned 32-bit, so it spans 0 to 4294967295; anything outside fails XmlConvert.ToUInt32 and
    /// lands in xtraProperty.
    /// </summary>
    private uint lastCollOffset;
    /// <summary>
    /// Held as the received string; no conversion to a date type happens anywhere in this class.
    /// </summary>
    private string modTs;
    /// <summary>
    /// The multicast counters follow the flood layout exactly, with the same ulong parsing and the
    /// same fallback to xtraProperty on bad input.
    /// </summary>
    private ulong multicastAvg;
    private ulong multicastCum;
    private ulong multicastMax;
    private ulong multicastMin;
    private ulong multicastPer;
    private double multicastRate;
    /// <summary>
    /// Second-level rate statistics, present for multicast and unicast but not for flood; each is a
    /// double read and written with the invariant XmlConvert routines.
    /// </summary>
    private double multicastRateAvg;
    private double multicastRateMax;
    private double multicastRateMin;
    private ushort multicastRateSpct;
    private string multicastRateThr;
    private double multicastRateTr;
    private ushort multicastSpct;
    private string multicastThr;
    /// <summary>
    /// Signed like floodTr, while multicastRateTr is a double.
    /// </summary>
    private long multicastTr;
    /// <summary>
    /// The report interval bounds are plain strings; nothing in this class compares them.
    /// </summary>
    private string repIntvEnd;
    private string repIntvStart;
    /// <summary>
    /// The unicast counters repeat the multicast layout field for field, including the second group
    /// of rate statistics.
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
    /// Holds the same single privilege that Meta receives. As a static array it is shared by every
    /// instance and can be changed in place.
    /// </summary>
    public static string[] AccessPrivilege = { "admin" };

    /// <summary>
    /// Every property meta below uses one argument layout: the property name, the XML attribute
    /// name, the CLR type, a version constant, an access type, two slots left null except in DnMeta
    /// and RnMeta, an optional pattern, an array of named constants, and a final array that holds
    /// 0-4294967295 in every meta here.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Dn and Rn are the only metas that fill the two middle slots, with 0 and 256.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// The pattern accepts threshold names from a fixed set joined by commas, for example
    /// cumulativeWarn,avgMajor. The comma-terminated group repeats up to 57 times and the last name
    /// is optional, so an empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// The only meta with AccessType.Naming, which matches index being the sole input to MakeRn.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// The pattern reads four-digit year, month 01-12, day 00-31, T, hour 00-23, minutes and
    /// seconds. It allows an optional three-digit fraction and an optional offset written only with
    /// a plus sign. The constants array also allows defaultValue and never in place of a time.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{@"defaultValue","never"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta("MulticastRateAvg", "multicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta("MulticastRateMax", "multicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta("MulticastRateMin", "multicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta("MulticastRateSpct", "multicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Reuses the exact threshold-name pattern of FloodThrMeta; unicast and multicast each carry a
    /// Thr and a RateThr, while flood has only FloodThr.
    /// </summary>
    public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta("MulticastRateThr", "multicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta("MulticastRateTr", "multicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Same timestamp pattern as ModTsMeta but with an empty constants array, so no named
    /// alternatives such as never are listed.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// The only ReadWrite property. Its pattern allows up to three of created, modified and deleted
    /// joined by commas, for example created,modified, or nothing at all.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta("UnicastRateAvg", "unicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta("UnicastRateMax", "unicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta("UnicastRateMin", "unicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta("UnicastRateSpct", "unicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// The unicast metas mirror the multicast ones one for one, differing only in names.
    /// </summary>
    public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta("UnicastRateThr", "unicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta("UnicastRateTr", "unicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// Ties the class to the XML element name eqptIngrBytesHist1qtr and to the relative-name
    /// template HDeqptIngrBytes1qtr-{index}, which MakeRn reproduces with string.Format. Marks the
    /// class OutputOnly and lists the property metas in alphabetical order, the same order WriteXml
    /// emits attributes.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrBytesHist1qtr", "eqptIngrBytesHist1qtr", "HDeqptIngrBytes1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastRateAvgMeta, MulticastRateMaxMeta, MulticastRateMinMeta, MulticastRateSpctMeta, MulticastRateThrMeta, MulticastRateTrMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastRateAvgMeta, UnicastRateMaxMeta, UnicastRateMinMeta, UnicastRateSpctMeta, UnicastRateThrMeta, UnicastRateTrMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta});
    /// <summary>
    /// Leaves every field at its default of zero or null and attaches to no parent, so the instance
    /// sits in no tree until something adds it.
    /// </summary>
    public EqptIngrBytesHist1qtr()
    {
    }

    /// <summary>
    /// Links both ways: the parent reference is set first, then this instance is appended to the
    /// parent's children, so a null pMo fails at the latest at the AddManagedObject call.
    /// </summary>
    public EqptIngrBytesHist1qtr(ManagedObject pMo)
    {
        this.SetParentManagedObject(pMo);
        // Runs after the parent link is set, so the parent never holds a child that does not yet
        // point back to it.
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Assigns 15 to the inherited dirtyMask0 outright, replacing any bits already there rather
    /// than combining with them; the class keeps no other dirty state of its own.
    /// </summary>
    public override void MarkDirty()
    {
        this.dirtyMask0 = 15;
    }

    /// <summary>
    /// Protected internal, unlike the public statistics getters, so only this assembly and
    /// subclasses can read the childAction text.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }
    }

    /// <summary>
    /// Like every property below, a getter over a field that only LoadFromXml assigns; none has a
    /// setter, so values change only by loading XML again.
    /// </summary>
    public ushort Cnt
    {
        get { return this.cnt; }
    }

    public ulong FloodAvg
    {
        get { return this.floodAvg; }
    }

    public ulong FloodCum
    {
        get { return this.floodCum; }
    }

    public ulong FloodMax
    {
        get { return this.floodMax; }
    }

    public ulong FloodMin
    {
        get { return this.floodMin; }
    }

    public ulong FloodPer
    {
        get { return this.floodPer; }
    }

    public double FloodRate
    {
        get { return this.floodRate; }
    }

    public ushort FloodSpct
    {
        get { return this.floodSpct; }
    }

    /// <summary>
    /// Returns the received threshold text unchecked; it may be empty or null if the attribute was
    /// absent.
    /// </summary>
    public string FloodThr
    {
        get { return this.floodThr; }
    }

    /// <summary>
    /// The one signed integer in the flood group, so callers must allow negative results here.
    /// </summary>
    public long FloodTr
    {
        get { return this.floodTr; }
    }

    /// <summary>
    /// Reads the naming value MakeRn formats; index 0 gives the relative name
    /// HDeqptIngrBytes1qtr-0.
    /// </summary>
    public ushort Index
    {
        get { return this.index; }
    }

    public uint LastCollOffset
    {
        get { return this.lastCollOffset; }
    }

    /// <summary>
    /// Returns the text exactly as received; callers that need a time must parse it themselves
    /// against the ModTsMeta pattern or its constants.
    /// </summary>
    public string ModTs
    {
        get { return this.modTs; }
    }

    public ulong MulticastAvg
    {
        get { return this.multicastAvg; }
    }

    public ulong MulticastCum
    {
        get { return this.multicastCum; }
    }

    public ulong MulticastMax
    {
        get { return this.multicastMax; }
    }

    public ulong MulticastMin
    {
        get { return this.multicastMin; }
    }

    public ulong MulticastPer
    {
        get { return this.multicastPer; }
    }

    public double MulticastRate
    {
        get { return this.multicastRate; }
    }

    /// <summary>
    /// Present only for multicast and unicast; flood has no counterpart to this rate average.
    /// </summary>
    public double MulticastRateAvg
    {
        get { return this.multicastRateAvg; }
    }

    public double MulticastRateMax
    {
        get { return this.multicastRateMax; }
    }

    public double MulticastRateMin
    {
        get { return this.multicastRateMin; }
    }

    public ushort MulticastRateSpct
    {
        get { return this.multicastRateSpct; }
    }

    /// <summary>
    /// Holds a threshold list in the same comma-separated form as MulticastThr but for the rate
    /// values.
    /// </summary>
    public string MulticastRateThr
    {
        get { return this.multicastRateThr; }
    }

    public double MulticastRateTr
    {
        get { return this.multicastRateTr; }
    }

    public ushort MulticastSpct
    {
        get { return this.multicastSpct; }
    }

    public string MulticastThr
    {
        get { return this.multicastThr; }
    }

    public long MulticastTr
    {
        get { return this.multicastTr; }
    }

    /// <summary>
    /// Returns the interval end as received; no ordering against RepIntvStart is checked here.
    /// </summary>
    public string RepIntvEnd
    {
        get { return this.repIntvEnd; }
    }

    public string RepIntvStart
    {
        get { return this.repIntvStart; }
    }

    public ulong UnicastAvg
    {
        get { return this.unicastAvg; }
    }

    public ulong UnicastCum
    {
        get { return this.unicastCum; }
    }

    public ulong UnicastMax
    {
        get { return this.unicastMax; }
    }

    public ulong UnicastMin
    {
        get { return this.unicastMin; }
    }

    public ulong UnicastPer
    {
        get { return this.unicastPer; }
    }

    /// <summary>
    /// Same double semantics as FloodRate, including the invariant-culture parsing done in
    /// LoadFromXml.
    /// </summary>
    public double UnicastRate
    {
        get { return this.unicastRate; }
    }

    public double UnicastRateAvg
    {
        get { return this.unicastRateAvg; }
    }

    public double UnicastRateMax
    {
        get { return this.unicastRateMax; }
    }

    public double UnicastRateMin
    {
        get { return this.unicastRateMin; }
    }

    public ushort UnicastRateSpct
    {
        get { return this.unicastRateSpct; }
    }

    /// <summary>
    /// Holds threshold names for the unicast rate values, in the form UnicastRateThrMeta describes.
    /// </summary>
    public string UnicastRateThr
    {
        get { return this.unicastRateThr; }
    }

    public double UnicastRateTr
    {
        get { return this.unicastRateTr; }
    }

    public ushort UnicastSpct
    {
        get { return this.unicastSpct; }
    }

    public string UnicastThr
    {
        get { return this.unicastThr; }
    }

    /// <summary>
    /// Signed 64-bit, matching FloodTr and MulticastTr.
    /// </summary>
    public long UnicastTr
    {
        get { return this.unicastTr; }
    }

    /// <summary>
    /// Appends straight to the child collection without setting mo's parent, unlike the
    /// two-argument constructor; the cast throws InvalidCastException when mo is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add((AciBase)mo);
    }

    /// <summary>
    /// Supplies the fixed element name eqptIngrBytesHist1qtr, the same XML name Meta carries, and
    /// forwards the option unchanged.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "eqptIngrBytesHist1qtr", option);
    }
    /// <summary>
    /// Writes one element named localName. In Dirty mode a clean object writes nothing; a dirty one
    /// writes the element with no attributes, since every attribute is gated on All, plus its
    /// children. Any option other than All likewise yields the element without attributes.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // Checked before WriteStartElement so a skipped object leaves behind neither an empty
        // element nor any children.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        // Each attribute has its own All check, and the attributes come out in alphabetical order,
        // matching the property list given to Meta.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All)
        {
            // XmlConvert writes numbers in invariant form, so LoadFromXml can read them back with
            // the matching XmlConvert conversions regardless of the current culture.
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
        }
        if (option == WriteXmlOption.All)
        {
            // dn is an inherited field written verbatim; the rn attribute below may be derived
            // from it.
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
            // Threshold strings are written as held, without checking them against FloodThrMeta's
            // pattern.
            w.WriteAttributeString("floodThr", floodThr);
        }
        if (option == WriteXmlOption.All)
        {
            // A negative value is written with its minus sign and parses back through
            // XmlConvert.ToInt64.
            w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
        }
        if (option == WriteXmlOption.All)
        {
            // Writing index keeps the naming value in the output, so a reader can rebuild the
            // relative name with MakeRn.
            w.WriteAttributeString("index", XmlConvert.ToString(index));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
        }
        if (option == WriteXmlOption.All)
        {
            // Time strings such as modTs, repIntvStart and repIntvEnd are written exactly as
            // loaded, with no reformatting.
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
            w.WriteAttributeString("multicastRateAvg", XmlConvert.ToString(multicastRateAvg));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("multicastRateMax", XmlConvert.ToString(multicastRateMax));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("multicastRateMin", XmlConvert.ToString(multicastRateMin));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("multicastRateSpct", XmlConvert.ToString(multicastRateSpct));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("multicastRateThr", multicastRateThr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("multicastRateTr", XmlConvert.ToString(multicastRateTr));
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
        if (option == WriteXmlOption.All)
        {
            // When rn is empty but dn is set, writes the last segment of dn instead. The pattern
            // pushes d on each [ and pops it on each ], and (?(d)(?!)) rejects any stop inside
            // brackets. The greedy match therefore ends at the last slash outside brackets, and
            // Regex.Replace removes everything up to it. For example, x/y/HDeqptIngrBytes1qtr-2
            // gives HDeqptIngrBytes1qtr-2, and a/b-[c/d] gives b-[c/d]. The derived value is only
            // written; the rn field stays empty.
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All)
        {
            // Status is the one ReadWrite property, yet it is written only in All mode like the
            // rest.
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
            w.WriteAttributeString("unicastRateAvg", XmlConvert.ToString(unicastRateAvg));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("unicastRateMax", XmlConvert.ToString(unicastRateMax));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("unicastRateMin", XmlConvert.ToString(unicastRateMin));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("unicastRateSpct", XmlConvert.ToString(unicastRateSpct));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("unicastRateThr", unicastRateThr);
        }
        if (option == WriteXmlOption.All)
        {
            // Written after unicastRateMin and unicastRateSpct to keep the alphabetical attribute
            // order.
            w.WriteAttributeString("unicastRateTr", XmlConvert.ToString(unicastRateTr));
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
        // Children come after all attributes because XmlWriter accepts attributes only before any
        // child content; passing option down makes children apply the same All and Dirty rules.
        this.childWriteXml(w, option);
        // Closes the element opened by WriteStartElement; every path that opened an element
        // reaches this call.
        w.WriteEndElement();
    }
    /// <summary>
    /// Expects r on this object's start element. Reads attributes first, then, unless the element
    /// is empty, reads child elements up to its own end tag. It leaves r on that end tag, or for an
    /// empty element on its last attribute.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before the attribute loop because IsEmptyElement reports false once
        // MoveToNextAttribute has moved r onto an attribute, which would make a self-closed
        // element look as if it had content.
        bool empty = r.IsEmptyElement;
        // Stored before any child is created; the same handle is passed to every child's
        // LoadFromXml, so the whole loaded tree shares it.
        SetHandle(Acihandle);
        // Visits attributes in document order. Fields whose attribute is absent keep whatever
        // value they held before the call.
        while (r.MoveToNextAttribute())
        {
            // Contains a failure to the one attribute being read; the loop then goes on with the
            // next attribute.
            try
            {
                switch (r.Name)
                {
                case "childAction":
                    this.childAction = r.Value;
                    break;
                // ToUInt16 rejects values outside 0 to 65535. For example, 70000 throws
                // OverflowException, and the catch below keeps the text under the key that
                // Utils.FirstCharUpper makes from cnt.
                case "cnt":
                    this.cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                // The rn case below reads the dn field as set so far in this loop, so it can
                // derive rn from dn only if dn came earlier in the element.
                case "dn":
                    this.dn = r.Value;
                    break;
                case "floodAvg":
                    this.floodAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "floodCum":
                    this.floodCum = XmlConvert.ToUInt64(r.Value);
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
                    this.floodRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "floodSpct":
                    this.floodSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "floodThr":
                    this.floodThr = r.Value;
                    break;
                // Parsed as signed, so a leading minus sign is valid here though it fails for the
                // ulong counters.
                case "floodTr":
                    this.floodTr = XmlConvert.ToInt64(r.Value);
                    break;
                // Sets the naming value MakeRn depends on; a value of 65536 or more overflows
                // ushort and goes to xtraProperty, leaving index unchanged.
                case "index":
                    this.index = XmlConvert.ToUInt16(r.Value);
                    break;
                // ToUInt32 allows 0 to 4294967295; anything else is caught below.
                case "lastCollOffset":
                    this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                    break;
                // Kept verbatim; neither ModTsMeta's pattern nor its constants are checked here.
                case "modTs":
                    this.modTs = r.Value;
                    break;
                case "multicastAvg":
                    this.multicastAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "multicastCum":
                    this.multicastCum = XmlConvert.ToUInt64(r.Value);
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
                case "multicastRateAvg":
                    this.multicastRateAvg = XmlConvert.ToDouble(r.Value);
                    break;
                case "multicastRateMax":
                    this.multicastRateMax = XmlConvert.ToDouble(r.Value);
                    break;
                case "multicastRateMin":
                    this.multicastRateMin = XmlConvert.ToDouble(r.Value);
                    break;
                case "multicastRateSpct":
                    this.multicastRateSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "multicastRateThr":
                    this.multicastRateThr = r.Value;
                    break;
                case "multicastRateTr":
                    this.multicastRateTr = XmlConvert.ToDouble(r.Value);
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
                // Replaces an empty rn attribute with the last top-level segment of dn, using the
                // same bracket-aware pattern as WriteXml, and keeps a non-empty rn as given. If dn
                // has not been read yet, an empty rn stays empty.
                case "rn":
                    this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                // Stored verbatim, though StatusMeta describes only combinations of created,
                // modified and deleted.
                case "status":
                    this.status = r.Value;
                    break;
                case "unicastAvg":
                    this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "unicastCum":
                    this.unicastCum = XmlConvert.ToUInt64(r.Value);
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
                case "unicastRateAvg":
                    this.unicastRateAvg = XmlConvert.ToDouble(r.Value);
                    break;
                case "unicastRateMax":
                    this.unicastRateMax = XmlConvert.ToDouble(r.Value);
                    break;
                case "unicastRateMin":
                    this.unicastRateMin = XmlConvert.ToDouble(r.Value);
                    break;
                case "unicastRateSpct":
                    this.unicastRateSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "unicastRateThr":
                    this.unicastRateThr = r.Value;
                    break;
                case "unicastRateTr":
                    this.unicastRateTr = XmlConvert.ToDouble(r.Value);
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
                // Attributes with no matching field are kept in xtraProperty, keyed by
                // Utils.FirstCharUpper of the attribute name.
                default:
                    // If this Add throws, the catch below writes the same key through the indexer
                    // instead.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch
            {
                // Handles any exception from the switch, either a failed conversion such as a
                // non-numeric cnt or a throw from the Add above. It stores the raw text under the
                // same key the default branch uses, and the typed field keeps its old value.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no children and no end tag, so returning here keeps the loop below
        // from reading past this element into its siblings.
        if (empty)
            return;
        // Moves through this element's content; text, whitespace, comments and other non-element
        // nodes are skipped by the continue below.
        while (r.Read())
        {
            // The first end tag met at this level is this element's own, because each nested
            // element is consumed whole by its child's LoadFromXml before this loop resumes.
            if (r.NodeType == XmlNodeType.EndElement)
                break;
            else if (r.NodeType != XmlNodeType.Element)
                continue;

            // The child is created from the element name and added to the collection before it
            // loads. It is handed the same reader, so it consumes its own attributes and subtree.
            AciBase m = ClassFactory.CreateObject(r.Name);
            child.Add(m);
            // Passes the handle down, so every nested object receives the handle set above.
            m.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Builds the relative name from index alone with the prefix in Meta's template; for example,
    /// index 7 gives HDeqptIngrBytes1qtr-7.
    /// </summary>
    public override string MakeRn()
    {
        return string.Format("HDeqptIngrBytes1qtr-{0}", this.index.ToString());
    }

    /// <summary>
    /// Does not consult the parent or dn: string.Format over a one-element array returns the
    /// literal text None on every call.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("{0}", new Object[] { "None" });
    }
}
}
