/*
 * Holds one set of read-only counter readings, stored as four groups (drop, flood, multicast,
 * unicast) of twelve values each plus a few timing fields, and moves it between XML and fields.
 * LoadFromXml fills the private fields from an element's attributes, keeps unknown or unparsable
 * attributes in xtraProperty, and then builds one child object per nested element through
 * ClassFactory. WriteXml writes the same fields back as attributes, followed by the children. The
 * static AciPropertyMeta fields, gathered into Meta, give each property's wire name, CLR type and
 * access kind. nodeId is the only naming property, and MakeRn builds the relative name from it. No
 * code in the class assigns a field outside LoadFromXml, so the getters return whatever XML was
 * last read.
 */
namespace Calranex.Aci{
//classname=L2IngrPktsPart1w
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;

/// <summary>
/// Every property has a getter and none has a setter. Meta marks the object OutputOnly and marks
/// every property ReadOnly except nodeId (Naming) and status (ReadWrite). dn, rn, status, child,
/// xtraProperty and dirtyMask0 are not declared here; they come from the base type.
/// </summary>
public class L2IngrPktsPart1w : ManagedObject 
{
    /// <summary>
    /// Leaves every field at its default (0 for the integers, 0.0 for the doubles, null for the
    /// strings) and links to no parent until something else does so.
    /// </summary>
    public L2IngrPktsPart1w()
    {
    }
    
    /// <summary>
    /// Links the new object to pMo in both directions: it records pMo as parent first, then adds
    /// itself to pMo's own collection. A null pMo causes a NullReferenceException at the second
    /// call at the latest, because that call dereferences it.
    /// </summary>
    public L2IngrPktsPart1w(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Holds the same single privilege name that is passed to Meta below.
    /// </summary>
    public static string[] AccessPrivilege = {"admin"};
    
    /// <summary>
    /// Read from and written to the childAction attribute. Unlike every other attribute it has no
    /// AciPropertyMeta entry in Meta.
    /// </summary>
    private string childAction;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt16. A reading such as 70000 overflows, so LoadFromXml's catch
    /// keeps the text in xtraProperty and cnt keeps its previous value.
    /// </summary>
    private ushort cnt;
    /// <summary>
    /// First of the twelve drop fields. The flood, multicast and unicast groups below repeat the
    /// same suffixes with the same types: ulong for Avg, Base, Cum, Last, Max, Min, Per and TrBase,
    /// double for Rate, ushort for Spct, string for Thr and signed long for Tr.
    /// </summary>
    private ulong dropAvg;
    private ulong dropBase;
    private ulong dropCum;
    private ulong dropLast;
    private ulong dropMax;
    private ulong dropMin;
    private ulong dropPer;
    /// <summary>
    /// Parsed and written through XmlConvert, so infinities and NaN travel as INF, -INF and NaN,
    /// and a written value reads back through LoadFromXml unchanged.
    /// </summary>
    private double dropRate;
    /// <summary>
    /// A ushort like cnt, so any reading above 65535 goes to xtraProperty instead of this field.
    /// </summary>
    private ushort dropSpct;
    /// <summary>
    /// Kept exactly as read. LoadFromXml does not check it against the pattern in DropThrMeta.
    /// </summary>
    private string dropThr;
    /// <summary>
    /// Signed, unlike the counters around it, so a reading such as -5 parses through
    /// XmlConvert.ToInt64 rather than landing in the catch block.
    /// </summary>
    private long dropTr;
    private ulong dropTrBase;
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
    /// <summary>
    /// A uint, so readings from 0 to 4294967295 parse. Anything larger, or anything negative, goes
    /// to xtraProperty.
    /// </summary>
    private uint lastCollOffset;
    /// <summary>
    /// Kept as text. The timestamp pattern in ModTsMeta is not applied when reading.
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
    private ushort multicastSpct;
    private string multicastThr;
    private long multicastTr;
    private ulong multicastTrBase;
    /// <summary>
    /// The naming value. MakeRn appends it to the relative-name prefix, so the name ends in 0 until
    /// a nodeId attribute has been loaded.
    /// </summary>
    private uint nodeId;
    /// <summary>
    /// Like repIntvStart, kept as the raw string from XML and not checked against its meta pattern.
    /// </summary>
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
    /// The four low bits set (0xf, which is 15). MarkDirty copies this into the inherited
    /// dirtyMask0.
    /// </summary>
    private const UInt32 FLD_MASK0      = 0xfU;
    /// <summary>
    /// Each AciPropertyMeta pairs a PascalCase property name with the camelCase attribute name that
    /// WriteXml and LoadFromXml use, along with the CLR type, version tag and access kind. When a
    /// property is added or renamed, the meta, the WriteXml attribute and the LoadFromXml case must
    /// change together.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Dn and Rn are the only metas given the numeric pair 0 and 256, where every other meta passes
    /// null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// The pattern accepts a comma-separated list of the tokens shown: up to 57 token-and-comma
    /// repeats, then at most one final token, so at most 58 entries. Because every part is
    /// optional, it also matches an empty string.
    /// </summary>
    public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Same token pattern as DropThrMeta. MulticastThrMeta and UnicastThrMeta repeat it as well.
    /// </summary>
    public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// The pattern describes a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
    /// minutes and seconds, an optional three-digit fraction and an optional offset written with a
    /// plus sign only. This meta alone also carries a string list, defaultValue and never.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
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
    /// The only meta with AccessType.Naming, which matches the {nodeId} slot in Meta's
    /// relative-name template.
    /// </summary>
    public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Uses the same timestamp pattern as ModTsMeta but without the extra string list.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// The only ReadWrite property. Its pattern allows up to three of created, modified and deleted
    /// joined by commas, or an empty string.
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
    /// Lists all 57 property metas once each, ordered by name, which is the order WriteXml writes
    /// its attributes. The third argument is the relative-name template that MakeRn fills with
    /// nodeId, for example CDl2IngrPktsPart1w-{nodeId} becoming CDl2IngrPktsPart1w-7.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsPart1w", "l2IngrPktsPart1w", "CDl2IngrPktsPart1w-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta});

    /// <summary>
    /// Sets the inherited dirtyMask0 to FLD_MASK0, turning on all four bits at once rather than
    /// marking a single field.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Visible only inside this assembly and to derived types, unlike the public getters below.
    /// </summary>
    protected internal string ChildAction {
        get {
            return this.childAction;
        }

    }

    /// <summary>
    /// This getter and every one after it return the stored field with no conversion or
    /// computation, so an attribute that failed to parse shows here as the default or earlier
    /// value.
    /// </summary>
    public ushort Cnt {
        get {
            return this.cnt;
        }

    }

    public ulong DropAvg {
        get {
            return this.dropAvg;
        }

    }

    public ulong DropBase {
        get {
            return this.dropBase;
        }

    }

    public ulong DropCum {
        get {
            return this.dropCum;
        }

    }

    public ulong DropLast {
        get {
            return this.dropLast;
        }

    }

    public ulong DropMax {
        get {
            return this.dropMax;
        }

    }

    public ulong DropMin {
        get {
            return this.dropMin;
        }

    }

    public ulong DropPer {
        get {
            return this.dropPer;
        }

    }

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

    public string DropThr {
        get {
            return this.dropThr;
        }

    }

    /// <summary>
    /// Can return a negative number, since the field is a signed long filled by XmlConvert.ToInt64.
    /// </summary>
    public long DropTr {
        get {
            return this.dropTr;
        }

    }

    public ulong DropTrBase {
        get {
            return this.dropTrBase;
        }

    }

    public ulong FloodAvg {
        get {
            return this.floodAvg;
        }

    }

    public ulong FloodBase {
        get {
            return this.floodBase;
        }

    }

    public ulong FloodCum {
        get {
            return this.floodCum;
        }

    }

    public ulong FloodLast {
        get {
            return this.floodLast;
        }

    }

    public ulong FloodMax {
        get {
            return this.floodMax;
        }

    }

    public ulong FloodMin {
        get {
            return this.floodMin;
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

    public ulong FloodTrBase {
        get {
            return this.floodTrBase;
        }

    }

    public uint LastCollOffset {
        get {
            return this.lastCollOffset;
        }

    }

    /// <summary>
    /// Returns the raw timestamp string, or null if the element carried no modTs attribute.
    /// </summary>
    public string ModTs {
        get {
            return this.modTs;
        }

    }

    public ulong MulticastAvg {
        get {
            return this.multicastAvg;
        }

    }

    public ulong MulticastBase {
        get {
            return this.multicastBase;
        }

    }

    public ulong MulticastCum {
        get {
            return this.multicastCum;
        }

    }

    public ulong MulticastLast {
        get {
            return this.multicastLast;
        }

    }

    public ulong MulticastMax {
        get {
            return this.multicastMax;
        }

    }

    public ulong MulticastMin {
        get {
            return this.multicastMin;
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

    public ulong MulticastTrBase {
        get {
            return this.multicastTrBase;
        }

    }

    /// <summary>
    /// Returns 0 for an object built with either constructor until LoadFromXml reads a nodeId
    /// attribute.
    /// </summary>
    public uint NodeId {
        get {
            return this.nodeId;
        }

    }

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

    public ulong UnicastAvg {
        get {
            return this.unicastAvg;
        }

    }

    public ulong UnicastBase {
        get {
            return this.unicastBase;
        }

    }

    public ulong UnicastCum {
        get {
            return this.unicastCum;
        }

    }

    public ulong UnicastLast {
        get {
            return this.unicastLast;
        }

    }

    public ulong UnicastMax {
        get {
            return this.unicastMax;
        }

    }

    public ulong UnicastMin {
        get {
            return this.unicastMin;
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
    /// Last of the unicast getters. Like the other TrBase getters it returns an unsigned value,
    /// while the matching Tr getter returns a signed one.
    /// </summary>
    public ulong UnicastTrBase {
        get {
            return this.unicastTrBase;
        }

    }

    /// <summary>
    /// Builds the relative name from the prefix and the decimal nodeId. For example, nodeId 101
    /// gives CDl2IngrPktsPart1w-101, which fits the template in Meta.
    /// </summary>
    public override string MakeRn() {
        return string.Format("CDl2IngrPktsPart1w-{0}", this.nodeId.ToString());
    }

    /// <summary>
    /// Returns the fixed text None whatever the object holds. string.Format called with no
    /// arguments returns its format string as is.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }

    private static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// Appends mo to the inherited child collection after casting it to AciBase. A ManagedObject
    /// that does not derive from AciBase throws InvalidCastException. Unlike the second
    /// constructor, nothing here sets mo's parent.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase)mo);
    }

    /// <summary>
    /// Writes under the element name l2IngrPktsPart1w, the same name Meta gives as its second
    /// argument. The overload below lets a caller choose another element name for the same content.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "l2IngrPktsPart1w", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // Under the Dirty option, an object that IsDirty reports as clean writes nothing at all,
        // not even an empty element.
        if ((option == WriteXmlOption.Dirty) && !IsDirty())
        {
            return;
        }
        // Opens the element before any attribute is written. The attributes attach to this open
        // start tag until childWriteXml begins writing content.
        w.WriteStartElement(localName);
        // Every attribute below sits behind the same test for All. With Dirty, a dirty object
        // therefore writes an element with no attributes, holding only its children, and any
        // option other than All behaves the same way.
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if ((option == WriteXmlOption.All))
        {
            // Numbers go through XmlConvert.ToString, which formats without regard to culture, so
            // the text parses back through the matching XmlConvert call in LoadFromXml.
            w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
        }
        if ((option == WriteXmlOption.All))
        {
            // dn is the inherited field, written as stored. It is also the source used below when
            // rn is empty.
            w.WriteAttributeString("dn", this.dn);
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("dropBase", XmlConvert.ToString(this.dropBase));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("dropLast", XmlConvert.ToString(this.dropLast));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
        }
        if ((option == WriteXmlOption.All))
        {
            // A double goes through XmlConvert, so infinity and NaN are written as INF, -INF or
            // NaN rather than in a culture-specific form.
            w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
        }
        if ((option == WriteXmlOption.All))
        {
            // Threshold strings are written as held, with no check against the meta pattern.
            w.WriteAttributeString("dropThr", this.dropThr);
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.dropTrBase));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("floodBase", XmlConvert.ToString(this.floodBase));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("floodLast", XmlConvert.ToString(this.floodLast));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("floodThr", this.floodThr);
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("floodTrBase", XmlConvert.ToString(this.floodTrBase));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("multicastBase", XmlConvert.ToString(this.multicastBase));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("multicastLast", XmlConvert.ToString(this.multicastLast));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("multicastThr", this.multicastThr);
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(this.multicastTrBase));
        }
        if ((option == WriteXmlOption.All))
        {
            // Writes the naming value, the same number MakeRn puts into the relative name.
            w.WriteAttributeString("nodeId", XmlConvert.ToString(this.nodeId));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
        }
        if ((option == WriteXmlOption.All))
        {
            // When rn is null or empty but dn is set, the written rn is derived from dn. The
            // pattern reads from the start and uses a balancing group to track the depth of square
            // brackets. It can end only on a slash reached at depth zero, and because it is greedy
            // it backs off to the last such slash; that prefix is then removed. Example:
            // sys/CDl2IngrPktsPart1w-101 gives CDl2IngrPktsPart1w-101, while a/b-[x/y] gives
            // b-[x/y] because the inner slash lies inside brackets. If dn has no such slash, it is
            // written unchanged.
            w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
        }
        if ((option == WriteXmlOption.All))
        {
            // status is the inherited field and the only property whose meta is ReadWrite.
            w.WriteAttributeString("status", this.status);
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("unicastBase", XmlConvert.ToString(this.unicastBase));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("unicastLast", XmlConvert.ToString(this.unicastLast));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("unicastThr", this.unicastThr);
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(this.unicastTrBase));
        }
    // Children are written after every attribute, because XmlWriter rejects an attribute once
    // element content has started. Moving this call above the attributes would make the writes
    // that follow throw.
    childWriteXml(w, option);
        // Closes the element opened above, after the children, so nested elements end up inside
        // it.
        w.WriteEndElement();
    }

    /// <summary>
    /// Expects r to be positioned on this object's own start element. It reads that element's
    /// attributes, then its nested elements, and returns once the matching end element is read or
    /// straight after the attributes if the element is empty.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before moving to the attributes, because once the reader sits on an attribute
        // IsEmptyElement no longer describes the element.
        bool isEmpty = r.IsEmptyElement;
        // The handle is stored here and passed on unchanged to every child created below.
        this.SetHandle(Acihandle);
        // Visits each attribute in turn. The switch matches names case-sensitively, so an
        // attribute named Cnt, for example, falls to the default branch.
        while (r.MoveToNextAttribute())
        {
            // Each attribute is wrapped on its own, so one bad value does not stop the rest from
            // loading.
            try
            {
                switch (r.Name)
                {
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "cnt":
                    // XmlConvert.ToUInt16 throws for text like abc or for 70000. The catch then
                    // stores the text under the attribute's key and cnt is left as it was.
                    this.cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                case "dn":
                    // rn derivation below reads this.dn, so it can use the dn from this element
                    // only if the dn attribute comes earlier than rn in the element.
                    this.dn = r.Value;
                    break;
                case "dropAvg":
                    this.dropAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropBase":
                    this.dropBase = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropCum":
                    this.dropCum = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropLast":
                    this.dropLast = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropMax":
                    this.dropMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropMin":
                    this.dropMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropPer":
                    this.dropPer = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropRate":
                    // Accepts the same INF, -INF and NaN forms that WriteXml produces, so written
                    // values read back unchanged.
                    this.dropRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "dropSpct":
                    this.dropSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "dropThr":
                    this.dropThr = r.Value;
                    break;
                case "dropTr":
                    // Signed conversion, so negative readings parse here, while the neighbouring
                    // ulong fields throw on a minus sign.
                    this.dropTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "dropTrBase":
                    this.dropTrBase = XmlConvert.ToUInt64(r.Value);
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
                case "nodeId":
                    // A uint conversion, so values up to 4294967295 parse. Anything larger or
                    // negative goes to xtraProperty and leaves nodeId unchanged.
                    this.nodeId = XmlConvert.ToUInt32(r.Value);
                    break;
                case "repIntvEnd":
                    this.repIntvEnd = r.Value;
                    break;
                case "repIntvStart":
                    this.repIntvStart = r.Value;
                    break;
                case "rn":
                    // An empty rn attribute with a known dn is replaced by dn's last segment,
                    // using the same bracket-aware pattern as WriteXml. For example, dn
                    // sys/CDl2IngrPktsPart1w-5 gives CDl2IngrPktsPart1w-5. A non-empty rn
                    // attribute is kept as given.
                    this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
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
                default:
                    // An attribute this class does not know is kept as text in xtraProperty, under
                    // a key that Utils.FirstCharUpper builds from its name, rather than being
                    // dropped.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch
            {
                // Any exception from a conversion, or from the Add in the default branch, ends up
                // here. The raw text is then stored through the indexer under the same key, and
                // the typed field keeps its earlier value.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no content and no end tag, so reading further would consume nodes
        // that belong to the surrounding element.
        if (isEmpty) return;

        // From the last attribute, Read moves on to the element's content, so this loop walks the
        // children in document order.
        while (r.Read())
        {
            // The first end element seen at this level closes this object's element. Nested
            // elements are consumed by their own LoadFromXml, so their end tags are not met here.
            if (r.NodeType == XmlNodeType.EndElement)
                return;

            // Text, whitespace, comments and other non-element nodes are skipped.
            if (r.NodeType != XmlNodeType.Element)
                continue;

            // The switch has no named cases: every nested element, whatever its name, goes through
            // the default branch.
            switch (r.Name)
            {
            default:
            {
                // The element name alone selects the type. The result is cast to AciBase, so a
                // factory object of any other type throws InvalidCastException here.
                AciBase v = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the collection even if its
                // own LoadFromXml throws partway through.
                child.Add(v);
                // Shares this reader and handle. When the call returns, the reader is past the
                // child's element, and this loop carries on with the next sibling.
                v.LoadFromXml(r, Acihandle);
                break;
            }
            }
        }
    }
}
}
