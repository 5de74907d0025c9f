/*
 * Holds one read-only record of unicast and unclassified byte counters and moves it to and from
 * XML. Static AciPropertyMeta fields describe each attribute, and Meta bundles them into one class
 * description. LoadFromXml is the only shown code that fills the private fields: it parses each
 * attribute with XmlConvert, sends unknown or unparsable ones to xtraProperty, then loads nested
 * elements as children through ClassFactory. WriteXml emits the same attributes in a fixed order,
 * then the children, and writes attributes only for the All option. MarkDirty and the base type's
 * IsDirty check decide whether the Dirty form writes anything at all.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Dynamic;
using System.Xml;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
/// <summary>
/// Every attribute is read-only from outside. Fields have getters only, and in the shown code only
/// LoadFromXml writes them, so a new instance holds zeros and nulls until it is loaded. The members
/// dn, rn, status, child, xtraProperty and dirtyMask0 are used here but declared in the base type.
/// </summary>
public class EqptIngrUnkBytes1qtr : ManagedObject {
    /*
              * This class contains the attributes and methods to work with Ethernet Layer-1 Unknown Ingress Bytes during previous qtr
              * */
    public static string[] AccessPrivilege = new string[]{"admin"};
    /// <summary>
    /// Metadata for cnt, declared as ushort. Every property meta in this class shares the same
    /// version constant and the range string "0-4294967295". Here the three slots after the access
    /// type are null and the first string list is empty.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// Has no AciPropertyMeta and is missing from Meta's list, yet WriteXml emits it first and
    /// LoadFromXml reads it like any other attribute.
    /// </summary>
    private string childAction;

    /// <summary>
    /// A ushort holds 0 to 65535. LoadFromXml parses it with XmlConvert.ToUInt16, so an attribute
    /// value of "70000" throws OverflowException and ends up in xtraProperty, while cnt keeps its
    /// earlier value.
    /// </summary>
    private ushort cnt;

    /// <summary>
    /// DnMeta and RnMeta are the only metas that pass 0u and 256u in the two slots every other meta
    /// leaves null. The dn value itself is a base-type field that WriteXml and LoadFromXml use
    /// directly.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// lastCollOffset is parsed with XmlConvert.ToUInt32, so it accepts 0 to 4294967295, the same
    /// span the range string names.
    /// </summary>
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    private uint lastCollOffset;

    /// <summary>
    /// The pattern takes a four-digit year, a month 01 to 12, a two-digit day, 'T', an hour 00 to
    /// 23, and minutes and seconds 00 to 59. After that come an optional '.' with three digits and
    /// an optional offset, which may only start with '+'. This is the only meta whose first string
    /// list is non-empty ("defaultValue", "never"). LoadFromXml stores modTs text as received and
    /// does not test it against this pattern.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

    /// <summary>
    /// Kept as the raw attribute string, not parsed into a date type, so comparisons on it are
    /// textual.
    /// </summary>
    private string modTs;

    /// <summary>
    /// Uses the same timestamp pattern as modTs, but with an empty first string list.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

    private string repIntvEnd;

    /// <summary>
    /// Shares the timestamp pattern. Nothing in the shown code checks that the start comes before
    /// repIntvEnd.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

    private string repIntvStart;

    /// <summary>
    /// Along with DnMeta, carries the 0u and 256u values. The rn value may be derived from dn when
    /// empty; see WriteXml and LoadFromXml.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// StatusMeta is the only property meta with ReadWrite access. The pattern accepts up to three
    /// of created, modified and deleted joined by commas, for example "created,modified". The {0,2}
    /// repeat limits the comma-terminated part to two items.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// The twelve unclassified metas, Avg through TrBase, mirror the twelve unicast metas below
    /// with identical types. Avg, Base, Cum, Last, Max, Min, Per and TrBase are ulong, Rate is
    /// double, Spct is ushort, Thr is string and Tr is long.
    /// </summary>
    public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    private ulong unclassifiedAvg;

    public static readonly AciPropertyMeta UnclassifiedBaseMeta = new AciPropertyMeta("UnclassifiedBase", "unclassifiedBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    private ulong unclassifiedBase;

    public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    private ulong unclassifiedCum;

    public static readonly AciPropertyMeta UnclassifiedLastMeta = new AciPropertyMeta("UnclassifiedLast", "unclassifiedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    private ulong unclassifiedLast;

    public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    private ulong unclassifiedMax;

    public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    private ulong unclassifiedMin;

    public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    private ulong unclassifiedPer;

    public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    private double unclassifiedRate;

    /// <summary>
    /// A ushort like cnt: values above 65535 fail to parse and go to xtraProperty.
    /// </summary>
    public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    private ushort unclassifiedSpct;

    /// <summary>
    /// Accepts a comma-separated list of names drawn from 58 choices. There are up to 57 "name,"
    /// items followed by an optional final name, so "maxCrit,avgWarn" fits. The same 58 names are
    /// the keys of valueIndex.
    /// </summary>
    public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

    private string unclassifiedThr;

    /// <summary>
    /// Tr is the only signed 64-bit counter type. The ulong fields reject "-5" with
    /// OverflowException, but this field stores -5.
    /// </summary>
    public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    private long unclassifiedTr;

    public static readonly AciPropertyMeta UnclassifiedTrBaseMeta = new AciPropertyMeta("UnclassifiedTrBase", "unclassifiedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    private ulong unclassifiedTrBase;

    /// <summary>
    /// The unicast group starts here and repeats the unclassified layout field for field, so a
    /// change to one group's types should be checked against the other's.
    /// </summary>
    public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    private ulong unicastAvg;

    public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    private ulong unicastBase;

    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    private ulong unicastCum;

    public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    private ulong unicastLast;

    public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    private ulong unicastMax;

    public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    private ulong unicastMin;

    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    private ulong unicastPer;

    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    private double unicastRate;

    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    private ushort unicastSpct;

    /// <summary>
    /// Same 58-name list pattern as UnclassifiedThrMeta.
    /// </summary>
    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

    private string unicastThr;

    /// <summary>
    /// Signed like UnclassifiedTr, while UnicastTrBase beside it is unsigned.
    /// </summary>
    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    private long unicastTr;

    public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    private ulong unicastTrBase;

    /// <summary>
    /// Lists 32 property metas in the same alphabetical order in which WriteXml writes them;
    /// childAction is absent. Static field initializers run in textual order, so Meta must stay
    /// below every meta it lists. Moved above them, it would capture null entries. The class-level
    /// access type is OutputOnly, in line with the read-only properties.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkBytes1qtr", "eqptIngrUnkBytes1qtr", "CDeqptIngrUnkBytes1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{EqptIngrUnkBytes1qtr.CntMeta, EqptIngrUnkBytes1qtr.DnMeta, EqptIngrUnkBytes1qtr.LastCollOffsetMeta, EqptIngrUnkBytes1qtr.ModTsMeta, EqptIngrUnkBytes1qtr.RepIntvEndMeta, EqptIngrUnkBytes1qtr.RepIntvStartMeta, EqptIngrUnkBytes1qtr.RnMeta, EqptIngrUnkBytes1qtr.StatusMeta, EqptIngrUnkBytes1qtr.UnclassifiedAvgMeta, EqptIngrUnkBytes1qtr.UnclassifiedBaseMeta, EqptIngrUnkBytes1qtr.UnclassifiedCumMeta, EqptIngrUnkBytes1qtr.UnclassifiedLastMeta, EqptIngrUnkBytes1qtr.UnclassifiedMaxMeta, EqptIngrUnkBytes1qtr.UnclassifiedMinMeta, EqptIngrUnkBytes1qtr.UnclassifiedPerMeta, EqptIngrUnkBytes1qtr.UnclassifiedRateMeta, EqptIngrUnkBytes1qtr.UnclassifiedSpctMeta, EqptIngrUnkBytes1qtr.UnclassifiedThrMeta, EqptIngrUnkBytes1qtr.UnclassifiedTrMeta, EqptIngrUnkBytes1qtr.UnclassifiedTrBaseMeta, EqptIngrUnkBytes1qtr.UnicastAvgMeta, EqptIngrUnkBytes1qtr.UnicastBaseMeta, EqptIngrUnkBytes1qtr.UnicastCumMeta, EqptIngrUnkBytes1qtr.UnicastLastMeta, EqptIngrUnkBytes1qtr.UnicastMaxMeta, EqptIngrUnkBytes1qtr.UnicastMinMeta, EqptIngrUnkBytes1qtr.UnicastPerMeta, EqptIngrUnkBytes1qtr.UnicastRateMeta, EqptIngrUnkBytes1qtr.UnicastSpctMeta, EqptIngrUnkBytes1qtr.UnicastThrMeta, EqptIngrUnkBytes1qtr.UnicastTrMeta, EqptIngrUnkBytes1qtr.UnicastTrBaseMeta});

    /// <summary>
    /// Only the four lowest bits are set. MarkDirty copies this value into dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0x0F;

    /// <summary>
    /// Maps each of the 58 threshold names from the Thr patterns to 0. Because the collection
    /// initializer calls Add, a repeated key would throw during static initialization. From then on
    /// every use of the class would fail with TypeInitializationException.
    /// </summary>
    private static Dictionary<string, int> valueIndex = new Dictionary<string, int>()
                                              {
                                                  {
                                                      "defaultValue",
                                                      0
                                                  },
                                                  {
                                                      "unspecified",
                                                      0
                                                  },
                                                  {
                                                      "cumulativeWarn",
                                                      0
                                                  },
                                                  {
                                                      "periodicCrit",
                                                      0
                                                  },
                                                  {
                                                      "maxLow",
                                                      0
                                                  },
                                                  {
                                                      "avgMajor",
                                                      0
                                                  },
                                                  {
                                                      "rateHigh",
                                                      0
                                                  },
                                                  {
                                                      "cumulativeRecovering",
                                                      0
                                                  },
                                                  {
                                                      "periodicWarn",
                                                      0
                                                  },
                                                  {
                                                      "minCrit",
                                                      0
                                                  },
                                                  {
                                                      "avgLow",
                                                      0
                                                  },
                                                  {
                                                      "trendMajor",
                                                      0
                                                  },
                                                  {
                                                      "periodicRecovering",
                                                      0
                                                  },
                                                  {
                                                      "minWarn",
                                                      0
                                                  },
                                                  {
                                                      "lastReadingMinor",
                                                      0
                                                  },
                                                  {
                                                      "maxCrit",
                                                      0
                                                  },
                                                  {
                                                      "trendLow",
                                                      0
                                                  },
                                                  {
                                                      "rateMajor",
                                                      0
                                                  },
                                                  {
                                                      "lastReadingRecovering",
                                                      0
                                                  },
                                                  {
                                                      "cumulativeMinor",
                                                      0
                                                  },
                                                  {
                                                      "minRecovering",
                                                      0
                                                  },
                                                  {
                                                      "maxWarn",
                                                      0
                                                  },
                                                  {
                                                      "avgCrit",
                                                      0
                                                  },
                                                  {
                                                      "rateLow",
                                                      0
                                                  },
                                                  {
                                                      "cumulativeHigh",
                                                      0
                                                  },
                                                  {
                                                      "periodicMinor",
                                                      0
                                                  },
                                                  {
                                                      "maxRecovering",
                                                      0
                                                  },
                                                  {
                                                      "avgWarn",
                                                      0
                                                  },
                                                  {
                                                      "trendCrit",
                                                      0
                                                  },
                                                  {
                                                      "lastReadingHigh",
                                                      0
                                                  },
                                                  {
                                                      "periodicHigh",
                                                      0
                                                  },
                                                  {
                                                      "lastReadingMajor",
                                                      0
                                                  },
                                                  {
                                                      "minMinor",
                                                      0
                                                  },
                                                  {
                                                      "avgRecovering",
                                                      0
                                                  },
                                                  {
                                                      "trendWarn",
                                                      0
                                                  },
                                                  {
                                                      "rateCrit",
                                                      0
                                                  },
                                                  {
                                                      "cumulativeMajor",
                                                      0
                                                  },
                                                  {
                                                      "minHigh",
                                                      0
                                                  },
                                                  {
                                                      "maxMinor",
                                                      0
                                                  },
                                                  {
                                                      "trendRecovering",
                                                      0
                                                  },
                                                  {
                                                      "rateWarn",
                                                      0
                                                  },
                                                  {
                                                      "lastReadingLow",
                                                      0
                                                  },
                                                  {
                                                      "cumulativeLow",
                                                      0
                                                  },
                                                  {
                                                      "periodicMajor",
                                                      0
                                                  },
                                                  {
                                                      "maxHigh",
                                                      0
                                                  },
                                                  {
                                                      "avgMinor",
                                                      0
                                                  },
                                                  {
                                                      "rateRecovering",
                                                      0
                                                  },
                                                  {
                                                      "lastReadingCrit",
                                                      0
                                                  },
                                                  {
                                                      "periodicLow",
                                                      0
                                                  },
                                                  {
                                                      "minMajor",
                                                      0
                                                  },
                                                  {
                                                      "avgHigh",
                                                      0
                                                  },
                                                  {
                                                      "trendMinor",
                                                      0
                                                  },
                                                  {
                                                      "cumulativeCrit",
                                                      0
                                                  },
                                                  {
                                                      "minLow",
                                                      0
                                                  },
                                                  {
                                                      "maxMajor",
                                                      0
                                                  },
                                                  {
                                                      "trendHigh",
                                                      0
                                                  },
                                                  {
                                                      "lastReadingWarn",
                                                      0
                                                  },
                                                  {
                                                      "rateMinor",
                                                      0
                                                  },
                                              };

    /// <summary>
    /// Assigns the mask instead of OR-ing it in, so any bits already in dirtyMask0 are replaced by
    /// exactly the four low bits. WriteXml's Dirty form writes nothing unless IsDirty(), defined in
    /// the base type, returns true.
    /// </summary>
    public override void MarkDirty() {
                this.dirtyMask0 = FLD_MASK0;
            }

    /// <summary>
    /// Read-only even to subclasses. Its value can come only from the childAction attribute during
    /// LoadFromXml.
    /// </summary>
    protected internal string ChildAction { // rl
        get {
            return childAction;
        }

    }

    /// <summary>
    /// Like every getter below, this returns the stored field unchanged; none computes or converts
    /// a value. The value is 0 until a cnt attribute has been parsed.
    /// </summary>
    public ushort Cnt { // ro
        get {
            return cnt;
        }
    }

    /// <summary>
    /// Returns 0 when the attribute was absent or failed ToUInt32 parsing.
    /// </summary>
    public uint LastCollOffset { // ro
        get {
            return lastCollOffset;
        }
    }

    /// <summary>
    /// Returns the raw text as loaded, or null if no modTs attribute was read.
    /// </summary>
    public string ModTs { // ro
        get {
            return modTs;
        }
    }

    /// <summary>
    /// Raw timestamp text, or null when not loaded.
    /// </summary>
    public string RepIntvEnd { // ro
        get {
            return repIntvEnd;
        }
    }

    /// <summary>
    /// Raw timestamp text, or null when not loaded.
    /// </summary>
    public string RepIntvStart { // ro
        get {
            return repIntvStart;
        }
    }

    /// <summary>
    /// Each unclassified getter pairs with a field of the same type, loaded from the attribute of
    /// the same name with a lowercase first letter.
    /// </summary>
    public ulong UnclassifiedAvg { // ro
        get {
            return unclassifiedAvg;
        }
    }

    public ulong UnclassifiedBase { // ro
        get {
            return unclassifiedBase;
        }
    }

    public ulong UnclassifiedCum { // ro
        get {
            return unclassifiedCum;
        }
    }

    public ulong UnclassifiedLast { // ro
        get {
            return unclassifiedLast;
        }
    }

    public ulong UnclassifiedMax { // ro
        get {
            return unclassifiedMax;
        }
    }

    public ulong UnclassifiedMin { // ro
        get {
            return unclassifiedMin;
        }
    }

    public ulong UnclassifiedPer { // ro
        get {
            return unclassifiedPer;
        }
    }

    public double UnclassifiedRate { // ro
        get {
            return unclassifiedRate;
        }
    }

    /// <summary>
    /// Limited to 0 to 65535 by its ushort type.
    /// </summary>
    public ushort UnclassifiedSpct { // ro
        get {
            return unclassifiedSpct;
        }
    }

    /// <summary>
    /// Returns the whole comma-separated list as one string. Nothing here splits it or looks names
    /// up in valueIndex.
    /// </summary>
    public string UnclassifiedThr { // ro
        get {
            return unclassifiedThr;
        }
    }

    /// <summary>
    /// May be negative, unlike the ulong counters in this group.
    /// </summary>
    public long UnclassifiedTr { // ro
        get {
            return unclassifiedTr;
        }
    }

    public ulong UnclassifiedTrBase { // ro
        get {
            return unclassifiedTrBase;
        }
    }

    /// <summary>
    /// The unicast getters follow the same one-field-per-property scheme as the unclassified ones
    /// above.
    /// </summary>
    public ulong UnicastAvg { // ro
        get {
            return unicastAvg;
        }
    }

    public ulong UnicastBase { // ro
        get {
            return unicastBase;
        }
    }

    public ulong UnicastCum { // ro
        get {
            return unicastCum;
        }
    }

    public ulong UnicastLast { // ro
        get {
            return unicastLast;
        }
    }

    public ulong UnicastMax { // ro
        get {
            return unicastMax;
        }
    }

    public ulong UnicastMin { // ro
        get {
            return unicastMin;
        }
    }

    public ulong UnicastPer { // ro
        get {
            return unicastPer;
        }
    }

    /// <summary>
    /// Double, with the same INF and NaN round-trip behaviour as UnclassifiedRate.
    /// </summary>
    public double UnicastRate { // ro
        get {
            return unicastRate;
        }
    }

    public ushort UnicastSpct { // ro
        get {
            return unicastSpct;
        }
    }

    /// <summary>
    /// Raw comma-separated threshold names, or null when not loaded.
    /// </summary>
    public string UnicastThr { // ro
        get {
            return unicastThr;
        }
    }

    /// <summary>
    /// Signed 64-bit, so the full long range including negatives is kept.
    /// </summary>
    public long UnicastTr { // ro
        get {
            return unicastTr;
        }
    }

    public ulong UnicastTrBase { // ro
        get {
            return unicastTrBase;
        }
    }

    /// <summary>
    /// Sets no parent and registers with nothing, so the caller must attach the instance if it
    /// should belong to a tree.
    /// </summary>
    public EqptIngrUnkBytes1qtr () : base() {
        }

    /// <summary>
    /// The parent link is set first, then the object adds itself to the parent's collection. A null
    /// pMo throws NullReferenceException at the latest when AddManagedObject is called on it.
    /// </summary>
    public EqptIngrUnkBytes1qtr (ManagedObject pMo) : base() {
                this.SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
            }

    /// <summary>
    /// The explicit cast throws InvalidCastException for a ManagedObject that is not an AciBase,
    /// before anything is added. Unlike the parent constructor, this does not set the child's
    /// parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
                this.child.Add((AciBase)mo);
            }

    /// <summary>
    /// Uses "eqptIngrUnkBytes1qtr" as the element name, matching the second name given to Meta.
    /// LoadFromXml does not check the element name when reading.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
                WriteXml( w , "eqptIngrUnkBytes1qtr", option);
            }

    /// <summary>
    /// Writes one element with attributes and then children. Callers can supply another element
    /// name through localName.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

                // For the Dirty option on a clean object, returns before opening an element, so
                // neither this object nor any child appears in the output.
                if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                    return;
                }

                // For any option other than All, every attribute guard below fails, so the element
                // carries no attributes. In the Dirty case that yields a bare element with only
                // what childWriteXml writes inside it.
                w.WriteStartElement(localName);
                if (option == WriteXmlOption.All) {
                    // Written first, ahead of the alphabetical Meta order, since childAction has
                    // no meta entry.
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option == WriteXmlOption.All) {
                    // XmlConvert produces culture-independent digits, which XmlConvert.ToUInt16 in
                    // LoadFromXml reads back.
                    w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("dn", this.dn);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("modTs", this.modTs);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("repIntvStart", this.repIntvStart);
                }
                if (option == WriteXmlOption.All) {
                    // When rn is empty and dn is not, rn is derived by deleting dn up to the last
                    // '/' that lies outside square brackets. The balancing group d counts '[' and
                    // ']', and the conditional fails while any '[' is still open. For dn
                    // "a/b/c[x/y]", the '/' inside the brackets is skipped and "c[x/y]" is
                    // written. If dn has no '/' outside brackets, there is no match and the whole
                    // dn is written.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
                }
                if (option == WriteXmlOption.All) {
                    // status is a base-type field written verbatim. Its pattern in StatusMeta is
                    // not applied here.
                    w.WriteAttributeString("status", this.status);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unclassifiedAvg", XmlConvert.ToString(this.unclassifiedAvg));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unclassifiedBase", XmlConvert.ToString(this.unclassifiedBase));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unclassifiedCum", XmlConvert.ToString(this.unclassifiedCum));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unclassifiedLast", XmlConvert.ToString(this.unclassifiedLast));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unclassifiedMax", XmlConvert.ToString(this.unclassifiedMax));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unclassifiedMin", XmlConvert.ToString(this.unclassifiedMin));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unclassifiedPer", XmlConvert.ToString(this.unclassifiedPer));
                }
                if (option == WriteXmlOption.All) {
                    // XmlConvert.ToString on a double gives an invariant-culture form, with "INF",
                    // "-INF" or "NaN" for the special values.
                    w.WriteAttributeString("unclassifiedRate", XmlConvert.ToString(this.unclassifiedRate));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unclassifiedSpct", XmlConvert.ToString(this.unclassifiedSpct));
                }
                if (option == WriteXmlOption.All) {
                    // Written as the raw string, in the same comma-separated form it was loaded
                    // in.
                    w.WriteAttributeString("unclassifiedThr", this.unclassifiedThr);
                }
                if (option == WriteXmlOption.All) {
                    // Negative values are written with a leading '-', which ToInt64 accepts on
                    // reload.
                    w.WriteAttributeString("unclassifiedTr", XmlConvert.ToString(this.unclassifiedTr));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unclassifiedTrBase", XmlConvert.ToString(this.unclassifiedTrBase));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unicastBase", XmlConvert.ToString(this.unicastBase));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unicastLast", XmlConvert.ToString(this.unicastLast));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unicastThr", this.unicastThr);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(this.unicastTrBase));
                }

                // Children must follow the attributes, because XmlWriter throws
                // InvalidOperationException when an attribute is written after element content.
                // The option is passed down, so children apply the same All or Dirty rule.
                childWriteXml(w, option);
                // Closes the element opened with localName, so the start and end tags stay paired
                // even when no attributes were written.
                w.WriteEndElement();
            }

    /// <summary>
    /// Expects the reader on this object's start tag. It consumes the attributes and then, unless
    /// the element is empty, everything up to the element's matching end tag.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
                // Captured before moving onto attributes. Once the reader sits on an attribute,
                // IsEmptyElement reports false, so a later read would treat every element as
                // having content.
                bool isEmptyElement = r.IsEmptyElement;
// Set before any parsing, and the same handle is passed to every child loader below.
SetHandle(Acihandle);
while (r.MoveToNextAttribute()) {
    // Each attribute has its own try, so one bad value does not stop the remaining attributes from
    // loading.
    try {

        // The match on attribute names is case-sensitive, so "Cnt" falls to the default branch
        // instead of setting cnt.
        switch(r.Name) {
            case "childAction":
                childAction = r.Value;
                break;
            case "cnt":
                // For example, "65535" loads, while "65536" or "-1" throws and is caught below.
                cnt = XmlConvert.ToUInt16(r.Value);
                break;
            case "dn":
                dn = r.Value;
                break;
            case "lastCollOffset":
                // Accepts values up to 4294967295; larger values throw OverflowException and are
                // caught.
                lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
                // The rn attribute is derived only if its value is empty, and it uses dn as loaded
                // so far. If the rn attribute comes before dn in the element, the derivation sees
                // the earlier dn value, which is null on a new object, and rn stays empty. If rn
                // is absent, this branch never runs and rn keeps its earlier value.
                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                break;
            case "status":
                status = r.Value;
                break;
            case "unclassifiedAvg":
                unclassifiedAvg = XmlConvert.ToUInt64(r.Value);
                break;
            case "unclassifiedBase":
                unclassifiedBase = XmlConvert.ToUInt64(r.Value);
                break;
            case "unclassifiedCum":
                unclassifiedCum = XmlConvert.ToUInt64(r.Value);
                break;
            case "unclassifiedLast":
                unclassifiedLast = XmlConvert.ToUInt64(r.Value);
                break;
            case "unclassifiedMax":
                unclassifiedMax = XmlConvert.ToUInt64(r.Value);
                break;
            case "unclassifiedMin":
                unclassifiedMin = XmlConvert.ToUInt64(r.Value);
                break;
            case "unclassifiedPer":
                unclassifiedPer = XmlConvert.ToUInt64(r.Value);
                break;
            case "unclassifiedRate":
                // A non-numeric string other than INF, -INF or NaN throws FormatException here and
                // lands in xtraProperty.
                unclassifiedRate = XmlConvert.ToDouble(r.Value);
                break;
            case "unclassifiedSpct":
                unclassifiedSpct = XmlConvert.ToUInt16(r.Value);
                break;
            case "unclassifiedThr":
                unclassifiedThr = r.Value;
                break;
            case "unclassifiedTr":
                // Signed parse: "-5" loads here, while the same text throws on the ulong fields.
                unclassifiedTr = XmlConvert.ToInt64(r.Value);
                break;
            case "unclassifiedTrBase":
                unclassifiedTrBase = XmlConvert.ToUInt64(r.Value);
                break;
            case "unicastAvg":
                unicastAvg = XmlConvert.ToUInt64(r.Value);
                break;
            case "unicastBase":
                unicastBase = XmlConvert.ToUInt64(r.Value);
                break;
            case "unicastCum":
                unicastCum = XmlConvert.ToUInt64(r.Value);
                break;
            case "unicastLast":
                unicastLast = XmlConvert.ToUInt64(r.Value);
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
            case "unicastTrBase":
                unicastTrBase = XmlConvert.ToUInt64(r.Value);
                break;
            default:
                // Unrecognised attribute names are stored in xtraProperty under the key
                // Utils.FirstCharUpper makes from the name. If this Add call throws, the catch
                // below stores the value by indexer instead.
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
        }
    }
    catch (Exception) {
        // Reached when a conversion throws FormatException or OverflowException, or when the Add
        // above throws. The raw text is kept under the same key form as the default branch, and
        // the typed field keeps its earlier value, so a parse failure never leaves a partly
        // converted number.
        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
    }
}
                // An empty element has no content and no end tag, so returning here leaves the
                // reader on the last attribute. The caller's next Read moves past the element.
                if (isEmptyElement) {
                    return;
                }

                // The first Read moves from the attribute position to the first node inside the
                // element.
                while (r.Read()) {
                    // The first EndElement ends the loop. This is this element's closing tag only
                    // if each child loader consumed its own subtree, as this class's loader does
                    // by stopping on its own end tag, or inside its start tag when empty.
                    if (r.NodeType == XmlNodeType.EndElement) {
                        break;
                    }
                    // Text, whitespace, comments and other non-element nodes inside the element
                    // are skipped.
                    if (r.NodeType != XmlNodeType.Element) {
                        continue;
                    }

                // The child class is chosen from the element name. The cast throws
                // InvalidCastException if the factory returns something other than an AciBase.
                AciBase childMo = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so if its LoadFromXml throws, it stays
                // in child in a partly loaded state.
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

    /// <summary>
    /// The format string has no placeholders, so the result is always the literal "None", whatever
    /// dn or the parent holds.
    /// </summary>
    public string MakePDn() {
                return String.Format(@"None");
            }
}
}
