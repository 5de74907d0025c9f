/*
 * Holds one read-only sample of receive-packet statistics in a managed-object tree and converts it
 * to and from XML. LoadFromXml is the only code in this class that fills the counter fields. It
 * reads each attribute into a typed field, puts unknown or unparsable attributes into
 * xtraProperty, and then builds child objects from nested elements. WriteXml writes the same
 * attributes in the same order, followed by the children. MakeRn rebuilds the relative name from
 * index, using the same pattern that Meta declares. The static AciPropertyMeta entries and Meta
 * record each property's XML name, CLR type, access kind and allowed pattern, but nothing in this
 * class reads them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Text.RegularExpressions;
using System.Xml;
using System.Web;

namespace Calranex.Aci {
/// <summary>
/// Carries four parallel counter groups (drop, mcast, pkts and ucast), each with the same nine
/// statistics, plus a count, an index, a collection offset and two interval timestamps. Public
/// members are getters only, so an instance's values come from LoadFromXml or from base-class
/// state, never from callers setting properties.
/// </summary>
public class OpflexIDEpRxPktsHist5min : ManagedObject {
    /// <summary>
    /// Bit mask with the four low bits set. MarkDirty copies it into dirtyMask0 in one step instead
    /// of flagging fields one at a time.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;

    /// <summary>
    /// Read from the childAction attribute and written back only when WriteXml runs with the All
    /// option. Its getter is protected internal, unlike the public getters for the other fields.
    /// </summary>
    private string childAction;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt16, so text above 65535, negative text or non-numeric text
    /// fails conversion. The raw text then goes to xtraProperty, and cnt keeps its previous value,
    /// which is 0 on a fresh instance.
    /// </summary>
    private ushort cnt;
    /// <summary>
    /// First of the nine drop statistics. The mcast, pkts and ucast groups below repeat the same
    /// nine suffixes with the same types, so a change to one group's handling in LoadFromXml or
    /// WriteXml usually needs the matching change in the other three.
    /// </summary>
    private ulong dropAvg;
    private ulong dropCum;
    private ulong dropMax;
    private ulong dropMin;
    private ulong dropPer;
    /// <summary>
    /// Serialized through XmlConvert, which writes infinities as INF and -INF and parses them back
    /// the same way, so non-finite rates survive a write-then-load round trip.
    /// </summary>
    private double dropRate;
    private ushort dropSpct;
    /// <summary>
    /// Kept as raw text. DropThrMeta's pattern allows a comma-separated list of threshold names, at
    /// most 57 name-plus-comma pairs followed by one optional final name, so up to 58 names in all.
    /// Nothing in LoadFromXml checks the text against that pattern.
    /// </summary>
    private string dropThr;
    /// <summary>
    /// Signed, unlike the unsigned drop counters above: it is parsed with ToInt64 and written back
    /// as long, so a negative value loads instead of falling into xtraProperty.
    /// </summary>
    private long dropTr;
    /// <summary>
    /// The naming property. MakeRn builds the relative name from it alone, so two siblings with the
    /// same index would produce the same rn.
    /// </summary>
    private ushort index;
    /// <summary>
    /// Parsed with ToUInt32, so any value from 0 to 4294967295 loads. A negative value or a larger
    /// value fails conversion and is kept only in xtraProperty.
    /// </summary>
    private uint lastCollOffset;
    private ulong mcastAvg;
    private ulong mcastCum;
    private ulong mcastMax;
    private ulong mcastMin;
    private ulong mcastPer;
    private double mcastRate;
    private ushort mcastSpct;
    private string mcastThr;
    private long mcastTr;
    /// <summary>
    /// Raw text, not a parsed time. ModTsMeta accepts a timestamp pattern and also lists
    /// defaultValue and never, so code reading ModTs cannot assume it always parses as a date.
    /// </summary>
    private string modTs;
    private ulong pktsAvg;
    private ulong pktsCum;
    private ulong pktsMax;
    private ulong pktsMin;
    private ulong pktsPer;
    private double pktsRate;
    private ushort pktsSpct;
    private string pktsThr;
    private long pktsTr;
    /// <summary>
    /// Raw timestamp text. The meta pattern is a four-digit year, month, day, a T, then hours,
    /// minutes and seconds, with an optional three-digit fraction and an optional +hh:mm offset.
    /// The order of start and end is not compared here.
    /// </summary>
    private string repIntvEnd;
    private string repIntvStart;
    private ulong ucastAvg;
    private ulong ucastCum;
    private ulong ucastMax;
    private ulong ucastMin;
    private ulong ucastPer;
    private double ucastRate;
    private ushort ucastSpct;
    private string ucastThr;
    private long ucastTr;

    /// <summary>
    /// Holds the same single privilege name that Meta lists. It is a separate array instance, so
    /// editing one does not change the other.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin" };

    /// <summary>
    /// Leaves every field at its type default (0, 0.0 or null) and attaches to no parent. The
    /// values stay at those defaults until LoadFromXml assigns them.
    /// </summary>
    public OpflexIDEpRxPktsHist5min() {
    }
    /// <summary>
    /// Links both directions, setting the parent pointer before pMo adds this object to its
    /// children. Because pMo.AddManagedObject dereferences pMo, a null argument throws there at the
    /// latest.
    /// </summary>
    public OpflexIDEpRxPktsHist5min(ManagedObject pMo) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Assigns rather than ORs, so whatever bits dirtyMask0 held before are replaced by exactly
    /// FLD_MASK0.
    /// </summary>
    public override void MarkDirty() {
        this.dirtyMask0 = FLD_MASK0;
    }
    protected internal string ChildAction { get { return this.childAction; } }
    /// <summary>
    /// These accessors have no setters. Each returns whatever LoadFromXml last stored, or the type
    /// default if the attribute was absent or failed to convert.
    /// </summary>
    public ushort Cnt { get { return this.cnt; } }
    public ulong DropAvg { get { return this.dropAvg; } }
    public ulong DropCum { get { return this.dropCum; } }
    public ulong DropMax { get { return this.dropMax; } }
    public ulong DropMin { get { return this.dropMin; } }
    public ulong DropPer { get { return this.dropPer; } }
    public double DropRate { get { return this.dropRate; } }
    public ushort DropSpct { get { return this.dropSpct; } }
    public string DropThr { get { return this.dropThr; } }
    public long DropTr { get { return this.dropTr; } }
    public ushort Index { get { return this.index; } }
    public uint LastCollOffset { get { return this.lastCollOffset; } }
    public ulong McastAvg { get { return this.mcastAvg; } }
    public ulong McastCum { get { return this.mcastCum; } }
    public ulong McastMax { get { return this.mcastMax; } }
    public ulong McastMin { get { return this.mcastMin; } }
    public ulong McastPer { get { return this.mcastPer; } }
    public double McastRate { get { return this.mcastRate; } }
    public ushort McastSpct { get { return this.mcastSpct; } }
    public string McastThr { get { return this.mcastThr; } }
    public long McastTr { get { return this.mcastTr; } }
    public string ModTs { get { return this.modTs; } }
    public ulong PktsAvg { get { return this.pktsAvg; } }
    public ulong PktsCum { get { return this.pktsCum; } }
    public ulong PktsMax { get { return this.pktsMax; } }
    public ulong PktsMin { get { return this.pktsMin; } }
    public ulong PktsPer { get { return this.pktsPer; } }
    public double PktsRate { get { return this.pktsRate; } }
    public ushort PktsSpct { get { return this.pktsSpct; } }
    public string PktsThr { get { return this.pktsThr; } }
    public long PktsTr { get { return this.pktsTr; } }
    public string RepIntvEnd { get { return this.repIntvEnd; } }
    public string RepIntvStart { get { return this.repIntvStart; } }
    public ulong UcastAvg { get { return this.ucastAvg; } }
    public ulong UcastCum { get { return this.ucastCum; } }
    public ulong UcastMax { get { return this.ucastMax; } }
    public ulong UcastMin { get { return this.ucastMin; } }
    public ulong UcastPer { get { return this.ucastPer; } }
    public double UcastRate { get { return this.ucastRate; } }
    public ushort UcastSpct { get { return this.ucastSpct; } }
    public string UcastThr { get { return this.ucastThr; } }
    public long UcastTr { get { return this.ucastTr; } }

    /// <summary>
    /// Each property meta pairs the C# property name with its XML attribute name, CLR type and
    /// access kind. Every entry here is ReadOnly except IndexMeta, which is Naming, and StatusMeta,
    /// which is ReadWrite. All of them pass the same single range string.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Dn and Rn are the only entries that pass 0 and 256 in the two slots where every other entry
    /// passes null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The alternation appears twice: the first copy, with a trailing comma, repeats 0 to 57 times,
    /// and the second copy may appear once. For example, maxCrit,avgWarn matches as one repetition
    /// of maxCrit followed by the final name avgWarn.
    /// </summary>
    public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The only Naming entry. This matches MakeRn and Meta's rn format, which both build the name
    /// from index.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Uses the same timestamp pattern as the two interval metas, but it is the only one that also
    /// lists defaultValue and never.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The only ReadWrite entry. Its pattern allows up to three of created, modified and deleted
    /// joined by commas, such as created,modified, with at most two comma-terminated items followed
    /// by one final item.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The rn format HDopflexIDEpRxPkts5min-{index} matches the format string in MakeRn, so a
    /// change to one must be made in both. The property array lists every serialized attribute
    /// except childAction, in the same order in which WriteXml writes them.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxPktsHist5min", "opflexIDEpRxPktsHist5min", "HDopflexIDEpRxPkts5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, IndexMeta, LastCollOffsetMeta, McastAvgMeta, McastCumMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UcastAvgMeta, UcastCumMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta });

    /// <summary>
    /// Appends without checking for duplicates and without setting the child's parent pointer,
    /// unlike the constructor that takes a parent. The explicit cast throws InvalidCastException if
    /// mo is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add((AciBase)mo);
    }
    /// <summary>
    /// Uses the class's own XML element name. The overload below lets a caller choose a different
    /// tag.
    /// </summary>
    public override void WriteXml(global::System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "opflexIDEpRxPktsHist5min", option);
    }
    /// <summary>
    /// In Dirty mode a clean object writes nothing, not even its children. Every attribute below is
    /// guarded by option == All, so with any other option a dirty object still gets its start tag,
    /// its children and its end tag, but no attributes.
    /// </summary>
    public override void WriteXml(global::System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if(option == WriteXmlOption.Dirty && !this.IsDirty()) {
            return;
        } else {
            // The tag comes from localName, so the same attribute set can be written under
            // whatever element name the caller passes.
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option == WriteXmlOption.All) {
                // The ushort is widened to int before formatting, which does not change the value:
                // a count of 300 is written as "300".
                w.WriteAttributeString("cnt", XmlConvert.ToString((int)(this.cnt)));
            }
            if(option == WriteXmlOption.All) {
                // dn is base-class state that LoadFromXml sets from the dn attribute. It is
                // written as stored, with no fallback.
                w.WriteAttributeString("dn", this.dn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString((ulong)(this.dropAvg)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropCum", XmlConvert.ToString((ulong)(this.dropCum)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMax", XmlConvert.ToString((ulong)(this.dropMax)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMin", XmlConvert.ToString((ulong)(this.dropMin)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPer", XmlConvert.ToString((ulong)(this.dropPer)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropRate", XmlConvert.ToString((double)(this.dropRate)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString((int)(this.dropSpct)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if(option == WriteXmlOption.All) {
                // Written as a signed long, matching the ToInt64 parse in LoadFromXml, so a
                // negative value round-trips.
                w.WriteAttributeString("dropTr", XmlConvert.ToString((long)(this.dropTr)));
            }
            if(option == WriteXmlOption.All) {
                // Written from the same field that MakeRn formats, so the index attribute and the
                // trailing number of the rn agree whenever rn was derived through MakeRn.
                w.WriteAttributeString("index", XmlConvert.ToString((int)(this.index)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)(this.lastCollOffset)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastAvg", XmlConvert.ToString((ulong)(this.mcastAvg)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastCum", XmlConvert.ToString((ulong)(this.mcastCum)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastMax", XmlConvert.ToString((ulong)(this.mcastMax)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastMin", XmlConvert.ToString((ulong)(this.mcastMin)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastPer", XmlConvert.ToString((ulong)(this.mcastPer)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastRate", XmlConvert.ToString((double)(this.mcastRate)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastSpct", XmlConvert.ToString((int)(this.mcastSpct)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastThr", this.mcastThr);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastTr", XmlConvert.ToString((long)(this.mcastTr)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsAvg", XmlConvert.ToString((ulong)(this.pktsAvg)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsCum", XmlConvert.ToString((ulong)(this.pktsCum)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsMax", XmlConvert.ToString((ulong)(this.pktsMax)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsMin", XmlConvert.ToString((ulong)(this.pktsMin)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsPer", XmlConvert.ToString((ulong)(this.pktsPer)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRate", XmlConvert.ToString((double)(this.pktsRate)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsSpct", XmlConvert.ToString((int)(this.pktsSpct)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsThr", this.pktsThr);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsTr", XmlConvert.ToString((long)(this.pktsTr)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if(option == WriteXmlOption.All) {
                // On write the same fallback applies: if rn is null or empty but dn is not, the
                // text after the last "/" of dn is written as rn.
                w.WriteAttributeString("rn", ((null == this.rn || "".Equals(rn)) && !(null == this.dn || "".Equals(dn)))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if(option == WriteXmlOption.All) {
                // status is base-class state. Like every other attribute, it is written only under
                // the All option.
                w.WriteAttributeString("status", this.status);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastAvg", XmlConvert.ToString((ulong)(this.ucastAvg)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastCum", XmlConvert.ToString((ulong)(this.ucastCum)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastMax", XmlConvert.ToString((ulong)(this.ucastMax)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastMin", XmlConvert.ToString((ulong)(this.ucastMin)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastPer", XmlConvert.ToString((ulong)(this.ucastPer)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastRate", XmlConvert.ToString((double)(this.ucastRate)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastSpct", XmlConvert.ToString((int)(this.ucastSpct)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastThr", this.ucastThr);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastTr", XmlConvert.ToString((long)(this.ucastTr)));
            }
            // Children come after all attributes and before the end tag, because XmlWriter rejects
            // attributes once element content has started. The same option is passed down, so
            // Dirty filtering also applies to each child.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
    }
    /// <summary>
    /// Expects r to be positioned on this object's start element. Acihandle is stored on this
    /// object through SetHandle and passed unchanged to every child loaded below, and null is the
    /// default when no handle is given.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured before the attribute loop because XmlReader reports IsEmptyElement as false
        // once it has moved onto an attribute node, so reading it later would always give false.
        bool isEmptyElement = r.IsEmptyElement;
        this.SetHandle(Acihandle);
        // The first call moves from the element to its first attribute. The loop ends when no
        // attributes remain, and the later r.Read call then moves past the attribute nodes to the
        // element's content.
        while (r.MoveToNextAttribute()) {
            // Each attribute has its own try, so one bad attribute value does not stop the
            // remaining attributes from loading.
            try {
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // ToUInt16 throws FormatException or OverflowException on bad text. For
                        // example, cnt="70000" overflows, so the catch stores "70000" under the
                        // extra-property key and cnt is left unchanged.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "dropAvg":
                        this.dropAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropCum":
                        this.dropCum = XmlConvert.ToUInt64(r.Value);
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
                        this.dropRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "dropSpct":
                        this.dropSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dropThr":
                        this.dropThr = r.Value;
                        break;
                    case "dropTr":
                        this.dropTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "index":
                        // Same ToUInt16 conversion as cnt. An out-of-range index ends up in
                        // xtraProperty, and this.index keeps its default of 0, so MakeRn would
                        // then build a name ending in 0.
                        this.index = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lastCollOffset":
                        // ToUInt32 covers exactly 0 to 4294967295. For example, "4294967296"
                        // overflows and falls into the catch.
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "mcastAvg":
                        this.mcastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "mcastCum":
                        this.mcastCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "mcastMax":
                        this.mcastMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "mcastMin":
                        this.mcastMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "mcastPer":
                        this.mcastPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "mcastRate":
                        this.mcastRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "mcastSpct":
                        this.mcastSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "mcastThr":
                        this.mcastThr = r.Value;
                        break;
                    case "mcastTr":
                        this.mcastTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "pktsAvg":
                        this.pktsAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "pktsCum":
                        this.pktsCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "pktsMax":
                        this.pktsMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "pktsMin":
                        this.pktsMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "pktsPer":
                        this.pktsPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "pktsRate":
                        this.pktsRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "pktsSpct":
                        this.pktsSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "pktsThr":
                        this.pktsThr = r.Value;
                        break;
                    case "pktsTr":
                        this.pktsTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    case "rn":
                        // Depends on dn already being set. If the rn attribute comes before dn in
                        // the element, dn is still null here and an empty rn stays empty. The
                        // regex tracks square-bracket depth, so a slash inside brackets is not a
                        // split point: for dn uni/tn-a/x[p/q] the result is x[p/q].
                        this.rn = ((null == r.Value || "".Equals(r.Value)) && !(null == this.dn || "".Equals(dn)))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "ucastAvg":
                        this.ucastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "ucastCum":
                        this.ucastCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "ucastMax":
                        this.ucastMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "ucastMin":
                        this.ucastMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "ucastPer":
                        this.ucastPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "ucastRate":
                        this.ucastRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "ucastSpct":
                        this.ucastSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "ucastThr":
                        this.ucastThr = r.Value;
                        break;
                    case "ucastTr":
                        this.ucastTr = XmlConvert.ToInt64(r.Value);
                        break;
                    default:
                        // Attributes with no matching case are kept under the name after
                        // Utils.FirstCharUpper processes it, so they are not lost even though no
                        // field holds them.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch {
                // Reached when a numeric conversion fails or when the Add in the default case
                // throws. It stores the raw text with indexer assignment, and the typed field
                // keeps its earlier value because the assignment never ran.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no content and no end tag, so reading further here would consume
        // the nodes that follow it, which belong to the parent.
        if(isEmptyElement) {
            return;
        }
        // Walks this element's content. This relies on each child's LoadFromXml reading through
        // its own end tag; if one stopped early, that end tag would end this loop prematurely.
        while (r.Read()) {
            if(r.NodeType == XmlNodeType.EndElement) {
                return;
            } else if(r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // The element name alone chooses the object to create. The child is added to the list
            // before it loads, so it stays in the list even if its own LoadFromXml throws partway
            // through.
            AciBase ch = ClassFactory.CreateObject(r.Name);
            this.child.Add(ch);
            // Passes the same handle down, so the whole loaded subtree shares this object's
            // handle.
            ch.LoadFromXml(r, Acihandle);
        }
        // Reached only when r.Read returns false, meaning the input ended before this element's
        // end tag was seen.
        return;
    }
    /// <summary>
    /// Uses the same prefix as Meta's rn format, followed by the unpadded index: index 7 gives
    /// HDopflexIDEpRxPkts5min-7, and index 0 on a fresh instance gives HDopflexIDEpRxPkts5min-0.
    /// </summary>
    public override string MakeRn() {
        return string.Format("HDopflexIDEpRxPkts5min-{0}", this.index.ToString());
    }
    /// <summary>
    /// Returns the literal text None whatever the object's state. It is a non-null string and is
    /// not derived from dn or the parent.
    /// </summary>
    public string MakePDn() {
        return string.Concat("None");
    }
}
}
