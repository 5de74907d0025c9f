/*
 * Holds four families of packet counter statistics (drop, flood, multicast, unicast), plus naming
 * and timestamp text, as a read-only managed object. The object is filled from XML and written
 * back to XML. Static AciPropertyMeta fields describe each attribute's XML name, type, access and
 * allowed text pattern. The Meta field bundles them with the relative-name template that MakeRn
 * fills from index. LoadFromXml is the only member here that assigns the counter fields: it parses
 * each attribute into its field, keeps unparsable or unknown ones in xtraProperty, then builds
 * child objects through ClassFactory. WriteXml emits the same attributes in a fixed order,
 * followed by the children.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace Calranex.Aci {
/// <summary>
/// A read-only statistics record: every property is get-only, and Meta marks the class OutputOnly.
/// </summary>
public class L2IngrPktsHist1h:ManagedObject{
    /// <summary>
    /// Loaded from and written to the childAction attribute; it is exposed only to derived and
    /// same-assembly code through ChildAction.
    /// </summary>
    private string childAction;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt16, so an attribute above 65535 overflows and ends up in
    /// xtraProperty rather than here.
    /// </summary>
    private ushort cnt;
    /// <summary>
    /// Each counter family uses the same nine suffixes: Avg, Cum, Max, Min and Per as ulong, Rate
    /// as double, Spct as ushort, Thr as string and Tr as long. Changing a type here also means
    /// changing the matching meta, parse and write lines.
    /// </summary>
    private ulong dropAvg;
    private ulong dropCum;
    private ulong dropMax;
    private ulong dropMin;
    private ulong dropPer;
    private double dropRate;
    private ushort dropSpct;
    /// <summary>
    /// Holds the raw attribute text; nothing in LoadFromXml checks it against the DropThrMeta
    /// pattern.
    /// </summary>
    private string dropThr;
    /// <summary>
    /// The one signed counter in the family: XmlConvert.ToInt64 accepts a leading minus, which the
    /// ulong fields reject.
    /// </summary>
    private long dropTr;
    private ulong floodAvg;
    private ulong floodCum;
    private ulong floodMax;
    private ulong floodMin;
    private ulong floodPer;
    private double floodRate;
    private ushort floodSpct;
    private string floodThr;
    private long floodTr;
    /// <summary>
    /// Naming value: MakeRn formats it into the object's relative name, and IndexMeta gives it the
    /// Naming access type.
    /// </summary>
    private ushort index;
    private uint lastCollOffset;
    /// <summary>
    /// Timestamp values are kept as text; ModTsMeta, RepIntvStartMeta and RepIntvEndMeta carry the
    /// expected layout.
    /// </summary>
    private string modTs;
    private ulong multicastAvg;
    private ulong multicastCum;
    private ulong multicastMax;
    private ulong multicastMin;
    private ulong multicastPer;
    private double multicastRate;
    private ushort multicastSpct;
    private string multicastThr;
    private long multicastTr;
    private string repIntvEnd;
    private string repIntvStart;
    private ulong unicastAvg;
    private ulong unicastCum;
    private ulong unicastMax;
    private ulong unicastMin;
    private ulong unicastPer;
    private double unicastRate;
    private ushort unicastSpct;
    private string unicastThr;
    private long unicastTr;
    /// <summary>
    /// Lists the same privilege name that is passed, as a separate array literal, to the Meta
    /// descriptor, so editing one does not change the other.
    /// </summary>
    public static string[] AccessPrivilege = new string[]{"admin"};
    /// <summary>
    /// Mask value that MarkDirty assigns to dirtyMask0.
    /// </summary>
    const uint FLD_MASK0 = 0x0F;
    /// <summary>
    /// Each property descriptor pairs the C# property name with its XML attribute name and CLR
    /// type, then the access type, then optional arguments. Those arguments stay null except for
    /// the 0 and 256 pair on Dn and Rn and the regex patterns on the string fields.
    /// </summary>
    static public readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Dn and Rn are the only descriptors with 0 and 256 in the two slots after the access type;
    /// their values live in dn and rn, which are declared outside this class.
    /// </summary>
    static public readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Accepts a comma-joined list of the threshold names: up to 57 name-plus-comma repetitions
    /// followed by at most one final name. For example, "maxCrit,avgWarn" matches "maxCrit," once
    /// and then "avgWarn" as the final name, so no trailing comma is needed.
    /// </summary>
    static public readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Same threshold pattern as DropThrMeta; an edit to the name list stays consistent only if it
    /// is repeated in all four threshold descriptors.
    /// </summary>
    static public readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The only descriptor with Naming access, matching index's role in MakeRn and in the {index}
    /// slot of the Meta template.
    /// </summary>
    static public readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Pattern for a four-digit year, a month 01-12 and a day 00-31, then T, hours 00-23, minutes
    /// and seconds 00-59, an optional three-digit fraction and an optional +hh:mm offset. The array
    /// after it holds "defaultValue" and "never", which no other descriptor here fills.
    /// </summary>
    static public readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Same timestamp pattern as ModTsMeta, but with an empty array where ModTsMeta lists
    /// "defaultValue" and "never".
    /// </summary>
    static public readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Status is the only ReadWrite descriptor; its pattern takes up to three of created, modified
    /// and deleted joined by commas, for example "created,modified".
    /// </summary>
    static public readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    static public readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});



    /// <summary>
    /// Class descriptor with several parts: the class name and the XML element name that WriteXml
    /// also uses, then the relative-name template whose {index} slot MakeRn fills, OutputOnly
    /// access and the "admin" privilege. Last come the property descriptors, listed in alphabetical
    /// order of attribute name.
    /// </summary>
    static public readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsHist1h", "l2IngrPktsHist1h", "HDl2IngrPkts1h-{index}",
                   _VersionMeta.Version102j,
                   AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta});

    static Dictionary<string, int> propertyIndex;


    /// <summary>
    /// Creates a detached instance with every field at its default (zero or null) until LoadFromXml
    /// fills it.
    /// </summary>
    public L2IngrPktsHist1h() {
    }

    /// <summary>
    /// Links the new object to pMo in both directions: first it records pMo as parent, then it adds
    /// itself to pMo's children. A null pMo throws at the latest on the AddManagedObject call.
    /// </summary>
    public L2IngrPktsHist1h(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns the whole mask rather than OR-ing bits into it, so any earlier dirtyMask0 value is
    /// replaced by FLD_MASK0.
    /// </summary>
    public override void MarkDirty() {
       dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    /// Like every property below, this has only a getter, so values change only when LoadFromXml
    /// runs on this object.
    /// </summary>
    protected internal string ChildAction {
        get {
            return childAction;
        } 
    }
    public ushort Cnt {
        get {
            return cnt;
        } 
    }
    public ulong DropAvg {
        get {
            return dropAvg;
        } 
    }
    public ulong DropCum {
        get {
            return dropCum;
        } 
    }
    public ulong DropMax {
        get {
            return dropMax;
        } 
    }
    public ulong DropMin {
        get {
            return dropMin;
        } 
    }
    public ulong DropPer {
        get {
            return dropPer;
        } 
    }
    public double DropRate {
        get {
            return dropRate;
        } 
    }
    public ushort DropSpct {
        get {
            return dropSpct;
        } 
    }
    public string DropThr {
        get {
            return dropThr;
        } 
    }
    public long DropTr {
        get {
            return dropTr;
        } 
    }
    public ulong FloodAvg {
        get {
            return floodAvg;
        } 
    }
    public ulong FloodCum {
        get {
            return floodCum;
        } 
    }
    public ulong FloodMax {
        get {
            return floodMax;
        } 
    }
    public ulong FloodMin {
        get {
            return floodMin;
        } 
    }
    public ulong FloodPer {
        get {
            return floodPer;
        } 
    }
    public double FloodRate {
        get {
            return floodRate;
        } 
    }
    public ushort FloodSpct {
        get {
            return floodSpct;
        } 
    }
    public string FloodThr {
        get {
            return floodThr;
        } 
    }
    public long FloodTr {
        get {
            return floodTr;
        } 
    }
    /// <summary>
    /// Same value that MakeRn formats into the relative name.
    /// </summary>
    public ushort Index {
        get {
            return index;
        } 
    }
    public uint LastCollOffset {
        get {
            return lastCollOffset;
        } 
    }
    public string ModTs {
        get {
            return modTs;
        } 
    }
    public ulong MulticastAvg {
        get {
            return multicastAvg;
        } 
    }
    public ulong MulticastCum {
        get {
            return multicastCum;
        } 
    }
    public ulong MulticastMax {
        get {
            return multicastMax;
        } 
    }
    public ulong MulticastMin {
        get {
            return multicastMin;
        } 
    }
    public ulong MulticastPer {
        get {
            return multicastPer;
        } 
    }
    public double MulticastRate {
        get {
            return multicastRate;
        } 
    }
    public ushort MulticastSpct {
        get {
            return multicastSpct;
        } 
    }
    public string MulticastThr {
        get {
            return multicastThr;
        } 
    }
    public long MulticastTr {
        get {
            return multicastTr;
        } 
    }
    public string RepIntvEnd {
        get {
            return repIntvEnd;
        } 
    }
    public string RepIntvStart {
        get {
            return repIntvStart;
        } 
    }
    public ulong UnicastAvg {
        get {
            return unicastAvg;
        } 
    }
    public ulong UnicastCum {
        get {
            return unicastCum;
        } 
    }
    public ulong UnicastMax {
        get {
            return unicastMax;
        } 
    }
    public ulong UnicastMin {
        get {
            return unicastMin;
        } 
    }
    public ulong UnicastPer {
        get {
            return unicastPer;
        } 
    }
    public double UnicastRate {
        get {
            return unicastRate;
        } 
    }
    public ushort UnicastSpct {
        get {
            return unicastSpct;
        } 
    }
    public string UnicastThr {
        get {
            return unicastThr;
        } 
    }
    public long UnicastTr {
        get {
            return unicastTr;
        } 
    }

    /// <summary>
    /// Appends mo to the child list without setting its parent; the cast throws
    /// InvalidCastException when mo is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
       child.Add((AciBase)mo);
    }

    /// <summary>
    /// Writes using the element name "l2IngrPktsHist1h", the XML name also given in Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
        WriteXml(w, "l2IngrPktsHist1h", option);
    }


    /// <summary>
    /// Emits one element named localName. Every attribute is guarded by option == All, so with any
    /// other option the element carries no attributes and holds only what childWriteXml writes.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
        // With Dirty, an object for which IsDirty() is false writes nothing at all, children
        // included.
        if (option == WriteXmlOption.Dirty && !IsDirty())
           return;
        // Attributes must come after WriteStartElement and before childWriteXml, because an
        // XmlWriter throws if an attribute is written after element content.
        w.WriteStartElement(localName);
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dn", dn);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dropThr", dropThr);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("floodThr", floodThr);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("index", XmlConvert.ToString(index));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("multicastThr", multicastThr);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("repIntvStart", repIntvStart);
        }
        // When rn is unset but dn is known, the relative name is derived from dn for output only
        // and is not stored. The balancing-group regex removes the longest prefix that ends in a
        // slash outside square brackets. For dn "a/b[c/d]/e" it strips "a/b[c/d]/" and writes "e";
        // the slash inside the brackets cannot be the cut point because the bracket count must be
        // zero there. A dn with no such slash is written unchanged.
        if (WriteXmlOption.All == option) {
           if (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))
             w.WriteAttributeString("rn", Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
           else
             w.WriteAttributeString("rn", rn);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("status", status);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("unicastThr", unicastThr);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
        }
        // Children are written inside this element, after all attributes, and receive the same
        // option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }



    /// <summary>
    /// Reads the attributes of the element the reader is on. Unless the element is self-closing, it
    /// then reads child elements until the end tag. The handle is stored here and passed to every
    /// child load.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured before the attribute loop, because once the reader moves onto an attribute,
        // IsEmptyElement no longer describes the element.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Visits attributes in document order. So when rn is derived from dn, dn must already be
        // set, either by an earlier attribute or before this call.
        while(r.MoveToNextAttribute()) {
           // Each conversion sits in its own try, so one bad attribute does not stop the rest from
           // loading.
           try {
              switch(r.Name) {
                 case "childAction":
                     childAction = r.Value;
                     break;
                 case "cnt":
                     // Worked case: cnt="70000" exceeds ushort's 65535, so ToUInt16 throws
                     // OverflowException. cnt keeps its previous value, and the catch stores
                     // "70000" under Utils.FirstCharUpper("cnt").
                     cnt = XmlConvert.ToUInt16(r.Value);
                     break;
                 case "dn":
                     dn = r.Value;
                     break;
                 case "dropAvg":
                     // Negative or non-numeric text such as "-1" makes ToUInt64 throw, so the
                     // value goes to xtraProperty instead of this field.
                     dropAvg = XmlConvert.ToUInt64(r.Value);
                     break;
                 case "dropCum":
                     dropCum = XmlConvert.ToUInt64(r.Value);
                     break;
                 case "dropMax":
                     dropMax = XmlConvert.ToUInt64(r.Value);
                     break;
                 case "dropMin":
                     dropMin = XmlConvert.ToUInt64(r.Value);
                     break;
                 case "dropPer":
                     dropPer = XmlConvert.ToUInt64(r.Value);
                     break;
                 case "dropRate":
                     // Accepts the XML double forms, including "INF", "-INF" and "NaN".
                     dropRate = XmlConvert.ToDouble(r.Value);
                     break;
                 case "dropSpct":
                     dropSpct = XmlConvert.ToUInt16(r.Value);
                     break;
                 case "dropThr":
                     dropThr = r.Value;
                     break;
                 case "dropTr":
                     // Signed parse: "-3" loads as -3 here, while the same text in a ulong field
                     // would fail and go to xtraProperty.
                     dropTr = XmlConvert.ToInt64(r.Value);
                     break;
                 case "floodAvg":
                     floodAvg = XmlConvert.ToUInt64(r.Value);
                     break;
                 case "floodCum":
                     floodCum = XmlConvert.ToUInt64(r.Value);
                     break;
                 case "floodMax":
                     floodMax = XmlConvert.ToUInt64(r.Value);
                     break;
                 case "floodMin":
                     floodMin = XmlConvert.ToUInt64(r.Value);
                     break;
                 case "floodPer":
                     floodPer = XmlConvert.ToUInt64(r.Value);
                     break;
                 case "floodRate":
                     floodRate = XmlConvert.ToDouble(r.Value);
                     break;
                 case "floodSpct":
                     floodSpct = XmlConvert.ToUInt16(r.Value);
                     break;
                 case "floodThr":
                     floodThr = r.Value;
                     break;
                 case "floodTr":
                     floodTr = XmlConvert.ToInt64(r.Value);
                     break;
                 case "index":
                     index = XmlConvert.ToUInt16(r.Value);
                     break;
                 case "lastCollOffset":
                     lastCollOffset = XmlConvert.ToUInt32(r.Value);
                     break;
                 case "modTs":
                     modTs = r.Value;
                     break;
                 case "multicastAvg":
                     multicastAvg = XmlConvert.ToUInt64(r.Value);
                     break;
                 case "multicastCum":
                     multicastCum = XmlConvert.ToUInt64(r.Value);
                     break;
                 case "multicastMax":
                     multicastMax = XmlConvert.ToUInt64(r.Value);
                     break;
                 case "multicastMin":
                     multicastMin = XmlConvert.ToUInt64(r.Value);
                     break;
                 case "multicastPer":
                     multicastPer = XmlConvert.ToUInt64(r.Value);
                     break;
                 case "multicastRate":
                     multicastRate = XmlConvert.ToDouble(r.Value);
                     break;
                 case "multicastSpct":
                     multicastSpct = XmlConvert.ToUInt16(r.Value);
                     break;
                 case "multicastThr":
                     multicastThr = r.Value;
                     break;
                 case "multicastTr":
                     multicastTr = XmlConvert.ToInt64(r.Value);
                     break;
                 case "repIntvEnd":
                     repIntvEnd = r.Value;
                     break;
                 case "repIntvStart":
                     repIntvStart = r.Value;
                     break;
                 case "rn":
                     // An empty rn attribute is replaced by the part of dn after its last slash
                     // outside square brackets, using the same regex as WriteXml; a non-empty
                     // value is kept as given.
                     if (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))
                        rn = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                     else
                        rn = r.Value;
                     break;
                 case "status":
                     status = r.Value;
                     break;
                 case "unicastAvg":
                     unicastAvg = XmlConvert.ToUInt64(r.Value);
                     break;
                 case "unicastCum":
                     unicastCum = XmlConvert.ToUInt64(r.Value);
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
                 default:
                     // Unknown attribute names are kept rather than dropped, keyed by
                     // Utils.FirstCharUpper of the name. If Add throws, for example on a key
                     // already present, the catch below sets the entry by indexer instead.
                     xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                     break;
              }
           }
            catch {
              // Also reached when a known attribute fails to convert: the raw text is kept under
              // the same key style, replacing any earlier entry, and the typed field is left
              // unchanged.
              xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
           }
        }
        // A self-closing element has no children and no end tag, so reading further would consume
        // nodes that belong to the parent.
        if (empty)
           return;
        // Each Read advances one node; the loop ends at this element's end tag or when the input
        // runs out.
        while (r.Read()) {
           // Relies on each child's LoadFromXml consuming through its own end tag; otherwise a
           // child's end tag would end this loop early.
           if (r.NodeType == XmlNodeType.EndElement)
              return;
           // Text, whitespace and comment nodes between children are skipped.
           if (r.NodeType != XmlNodeType.Element)
              continue;
           // The element name picks the class. The new object is added to child before it loads,
           // so it stays in the list even if its load throws.
           AciBase ch = ClassFactory.CreateObject(r.Name);
           child.Add(ch);
           // Passes the same handle so the whole subtree shares it.
           ch.LoadFromXml(r, Acihandle);
        }
    }
    /// <summary>
    /// Fills the template in Meta from index: index 7 gives "HDl2IngrPkts1h-7".
    /// </summary>
    public override string MakeRn() {
        return string.Format("HDl2IngrPkts1h-{0}", index.ToString());

    }
    /// <summary>
    /// Always returns the literal text "None": the format string only inserts the constant
    /// argument, so no parent name is computed.
    /// </summary>
    public string MakePDn() {
        return string.Format("{0}", "None");

    }
}

}
