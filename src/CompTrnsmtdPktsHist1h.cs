/*
 * Models one output-only managed object whose values are three parallel groups of counters and
 * statistics named bcast, mcast and total, plus naming, timestamp, interval and status attributes.
 * The static AciPropertyMeta fields give each attribute's XML name, CLR type, access type and any
 * text pattern, and Meta gathers them together with the rn template HDcompTrnsmtdPkts1h-{index}
 * and the admin privilege. Instance values have no setters: LoadFromXml fills them from one
 * element's attributes, keeps unknown or unparsable ones in xtraProperty, then builds child
 * objects through ClassFactory, while WriteXml emits the same attributes and hands the children to
 * childWriteXml. Because a missing rn is derived from dn on both paths, the dn attribute has to be
 * read before rn, which the alphabetical write order gives for this class's own output.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
// class CompTrnsmtdPktsHist1h : ManagedObject
public class CompTrnsmtdPktsHist1h : ManagedObject {
    /// <summary>
    /// Lists the single privilege name admin; Meta is built with its own separate array holding the
    /// same value, so changing this array does not change Meta.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {"admin"};

    // uint64

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // uint64

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // uint64

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // uint64

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // uint64

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // double : double precision floating point number

    // double

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // uint16

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // string

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}"), new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // long   : long      >=-9223372036854775808 and <=9223372036854775807

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // uint16

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // string : string with length >=0 and <=256

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // uint   : unsigned int      >=0 and <=4294967295

    // uint32

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // uint64

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // uint64

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // uint64

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // uint64

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // uint64

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // double : double precision floating point number

    // double

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // uint16

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // string

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}"), new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // long   : long      >=-9223372036854775808 and <=9223372036854775807

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // string : string with regex: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?

    // <TYPE:timestamp>

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"), new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // string : string with regex: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?

    // <TYPE:timestamp>

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"), new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // string : string with regex: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?

    // <TYPE:timestamp>

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"), new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // string : string with length >=0 and <=256

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // string : string with regex: ((created|modified|deleted),){0,2}(created|modified|deleted){0,1}

    // <TYPE:bitmask>

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, (@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"), new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // uint64

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // uint64

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // uint64

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // uint64

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // uint64

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // double : double precision floating point number

    // double

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // uint16

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // string

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}"), new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // long   : long      >=-9223372036854775808 and <=9223372036854775807

    // $Meta.PropClassStart
    public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    // $Meta.PropClassEnd

    // $Meta.ClassStart
    public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdPktsHist1h", "compTrnsmtdPktsHist1h", "HDcompTrnsmtdPkts1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { BcastAvgMeta, BcastCumMeta, BcastMaxMeta, BcastMinMeta, BcastPerMeta, BcastRateMeta, BcastSpctMeta, BcastThrMeta, BcastTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, McastAvgMeta, McastCumMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalCumMeta, TotalMaxMeta, TotalMinMeta, TotalPerMeta, TotalRateMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta}) ;
    // $Meta.ClassEnd

    public ulong BcastAvg { get { return this.bcastAvg; } }
    /// <summary>
    /// None of these backing fields has a setter, so LoadFromXml is the only code here that assigns
    /// them, each with XmlConvert.ToUInt64; an instance made by a constructor keeps 0 until then.
    /// The same Avg, Cum, Max, Min and Per set of unsigned 64-bit values repeats for the mcast and
    /// total groups.
    /// </summary>
    private ulong bcastAvg;

    public ulong BcastCum { get { return this.bcastCum; } }
    private ulong bcastCum;

    public ulong BcastMax { get { return this.bcastMax; } }
    private ulong bcastMax;

    public ulong BcastMin { get { return this.bcastMin; } }
    private ulong bcastMin;

    public ulong BcastPer { get { return this.bcastPer; } }
    private ulong bcastPer;

    public double BcastRate { get { return this.bcastRate; } }
    private double bcastRate;

    /// <summary>
    /// Unsigned 16-bit, so only 0 to 65535 can be held; a text such as 70000 makes ToUInt16 throw,
    /// the field keeps its earlier value and the raw text goes to xtraProperty instead.
    /// </summary>
    public ushort BcastSpct { get { return this.bcastSpct; } }
    private ushort bcastSpct;

    /// <summary>
    /// Kept as raw text. BcastThrMeta describes a comma-separated list of up to 58 names from a
    /// fixed set, but LoadFromXml copies r.Value without matching it against that pattern, and an
    /// absent attribute leaves null.
    /// </summary>
    public string BcastThr { get { return this.bcastThr; } }
    private string bcastThr;

    /// <summary>
    /// The only signed integer in the group, read with ToInt64, so a negative text such as -3 loads
    /// here, whereas the unsigned fields reject it and send it to xtraProperty.
    /// </summary>
    public long BcastTr { get { return this.bcastTr; } }
    private long bcastTr;

    /// <summary>
    /// Loaded and written like the other attributes, but not listed in Meta's property array, and
    /// its getter is visible only to derived types and this assembly.
    /// </summary>
    protected internal string ChildAction { get { return this.childAction; } }
    private string childAction;

    /// <summary>
    /// Read with ToUInt16, so it has the same 0 to 65535 limit and the same failure path as
    /// BcastSpct.
    /// </summary>
    public ushort Cnt { get { return this.cnt; } }
    private ushort cnt;

    /// <summary>
    /// Index is the only property whose meta access type is Naming; MakeRn builds the rn from this
    /// value, so a different index gives a different rn.
    /// </summary>
    public ushort Index { get { return this.index; } }
    private ushort index;

    /// <summary>
    /// Unsigned 32-bit, read with ToUInt32; a negative or too large value takes the catch path and
    /// lands in xtraProperty.
    /// </summary>
    public uint LastCollOffset { get { return this.lastCollOffset; } }
    private uint lastCollOffset;

    /// <summary>
    /// Same layout and parsing as the bcast group; each value has its own case in LoadFromXml and
    /// is written under the matching lower-case attribute name.
    /// </summary>
    public ulong McastAvg { get { return this.mcastAvg; } }
    private ulong mcastAvg;

    public ulong McastCum { get { return this.mcastCum; } }
    private ulong mcastCum;

    public ulong McastMax { get { return this.mcastMax; } }
    private ulong mcastMax;

    public ulong McastMin { get { return this.mcastMin; } }
    private ulong mcastMin;

    public ulong McastPer { get { return this.mcastPer; } }
    private ulong mcastPer;

    public double McastRate { get { return this.mcastRate; } }
    private double mcastRate;

    public ushort McastSpct { get { return this.mcastSpct; } }
    private ushort mcastSpct;

    /// <summary>
    /// Raw text like BcastThr, with the same unchecked list pattern in McastThrMeta.
    /// </summary>
    public string McastThr { get { return this.mcastThr; } }
    private string mcastThr;

    public long McastTr { get { return this.mcastTr; } }
    private long mcastTr;

    /// <summary>
    /// Stored as text. ModTsMeta gives a pattern of a four-digit year, month, day, T, hours,
    /// minutes and seconds, optional three-digit fraction and optional +hh:mm offset, plus the
    /// extra values defaultValue and never, but nothing here parses or checks it.
    /// </summary>
    public string ModTs { get { return this.modTs; } }
    private string modTs;

    /// <summary>
    /// Both interval bounds are plain strings whose meta carries the same timestamp pattern as
    /// ModTs but no extra keyword values; they are stored exactly as received.
    /// </summary>
    public string RepIntvEnd { get { return this.repIntvEnd; } }
    private string repIntvEnd;

    public string RepIntvStart { get { return this.repIntvStart; } }
    private string repIntvStart;

    /// <summary>
    /// Third repetition of the same value set; WriteXml emits these last, after status, because the
    /// attributes go out in alphabetical order.
    /// </summary>
    public ulong TotalAvg { get { return this.totalAvg; } }
    private ulong totalAvg;

    public ulong TotalCum { get { return this.totalCum; } }
    private ulong totalCum;

    public ulong TotalMax { get { return this.totalMax; } }
    private ulong totalMax;

    public ulong TotalMin { get { return this.totalMin; } }
    private ulong totalMin;

    public ulong TotalPer { get { return this.totalPer; } }
    private ulong totalPer;

    public double TotalRate { get { return this.totalRate; } }
    private double totalRate;

    public ushort TotalSpct { get { return this.totalSpct; } }
    private ushort totalSpct;

    public string TotalThr { get { return this.totalThr; } }
    private string totalThr;

    public long TotalTr { get { return this.totalTr; } }
    private long totalTr;

    /// <summary>
    /// Builds a detached object with numbers at 0, strings null and no parent; values come later
    /// from LoadFromXml.
    /// </summary>
    public CompTrnsmtdPktsHist1h() {
    }

    /// <summary>
    /// Links the object both ways: SetParentManagedObject records pMo as the parent, and
    /// pMo.AddManagedObject then registers this object with pMo, so the tree is consistent only
    /// after both calls.
    /// </summary>
    public CompTrnsmtdPktsHist1h(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Four low bits set, binary 1111; MarkDirty copies exactly this pattern into dirtyMask0.
    /// </summary>
    const uint FLD_MASK0 = 0xfu; // Defaults to 15

    private static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// Assigns the inherited dirtyMask0 rather than OR-ing bits into it, so any bit above the low
    /// four is cleared and the low four are all set.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Appends to the inherited child list only; unlike the pMo constructor, it does not record
    /// this object as the child's parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }
    
    /// <summary>
    /// Delegates to the named overload with the element name compTrnsmtdPktsHist1h, which is the
    /// same XML name that Meta carries.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        this.WriteXml(w, "compTrnsmtdPktsHist1h",option);
    }

    /// <summary>
    /// Writes one element: attributes first, then children, then the end tag.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // IsDirty is consulted only in Dirty mode. A clean object then writes nothing, children
        // included; a dirty one writes its start and end tags and its children but none of the
        // attributes, because each attribute line below is guarded by option equal to All.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
            return;
        
        w.WriteStartElement(localName);
    // Attributes go out in alphabetical order of their names, so a reader that walks them in
    // document order meets dn before rn.
    if (option == WriteXmlOption.All) w.WriteAttributeString("bcastAvg", System.Xml.XmlConvert.ToString(this.bcastAvg));
    if (option == WriteXmlOption.All) w.WriteAttributeString("bcastCum", System.Xml.XmlConvert.ToString(this.bcastCum));
    if (option == WriteXmlOption.All) w.WriteAttributeString("bcastMax", System.Xml.XmlConvert.ToString(this.bcastMax));
    if (option == WriteXmlOption.All) w.WriteAttributeString("bcastMin", System.Xml.XmlConvert.ToString(this.bcastMin));
    if (option == WriteXmlOption.All) w.WriteAttributeString("bcastPer", System.Xml.XmlConvert.ToString(this.bcastPer));
    if (option == WriteXmlOption.All) w.WriteAttributeString("bcastRate", System.Xml.XmlConvert.ToString(this.bcastRate));
    if (option == WriteXmlOption.All) w.WriteAttributeString("bcastSpct", System.Xml.XmlConvert.ToString(this.bcastSpct));
    if (option == WriteXmlOption.All) w.WriteAttributeString("bcastThr", this.bcastThr);
    if (option == WriteXmlOption.All) w.WriteAttributeString("bcastTr", System.Xml.XmlConvert.ToString(this.bcastTr));
    // childAction is written even though Meta does not list it, so it survives a write and read
    // through this class.
    if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
    if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
    // dn is written before rn; LoadFromXml depends on that order when it derives an empty rn from
    // dn.
    if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
    if (option == WriteXmlOption.All) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
    if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
    if (option == WriteXmlOption.All) w.WriteAttributeString("mcastAvg", System.Xml.XmlConvert.ToString(this.mcastAvg));
    if (option == WriteXmlOption.All) w.WriteAttributeString("mcastCum", System.Xml.XmlConvert.ToString(this.mcastCum));
    if (option == WriteXmlOption.All) w.WriteAttributeString("mcastMax", System.Xml.XmlConvert.ToString(this.mcastMax));
    if (option == WriteXmlOption.All) w.WriteAttributeString("mcastMin", System.Xml.XmlConvert.ToString(this.mcastMin));
    if (option == WriteXmlOption.All) w.WriteAttributeString("mcastPer", System.Xml.XmlConvert.ToString(this.mcastPer));
    if (option == WriteXmlOption.All) w.WriteAttributeString("mcastRate", System.Xml.XmlConvert.ToString(this.mcastRate));
    if (option == WriteXmlOption.All) w.WriteAttributeString("mcastSpct", System.Xml.XmlConvert.ToString(this.mcastSpct));
    if (option == WriteXmlOption.All) w.WriteAttributeString("mcastThr", this.mcastThr);
    if (option == WriteXmlOption.All) w.WriteAttributeString("mcastTr", System.Xml.XmlConvert.ToString(this.mcastTr));
    if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
    if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
    if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
    // When rn is empty and dn is set, the regex removes everything up to the last slash that is
    // not inside square brackets: the balancing group d counts each [ and ], and (?(d)(?!))
    // rejects a slash reached at nonzero depth. For dn a/b/X-3 it writes X-3; for a/[b/c] it
    // writes [b/c]; a dn with no top-level slash is written whole. The rn field itself stays
    // empty.
    if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
    if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
    if (option == WriteXmlOption.All) w.WriteAttributeString("totalAvg", System.Xml.XmlConvert.ToString(this.totalAvg));
    if (option == WriteXmlOption.All) w.WriteAttributeString("totalCum", System.Xml.XmlConvert.ToString(this.totalCum));
    if (option == WriteXmlOption.All) w.WriteAttributeString("totalMax", System.Xml.XmlConvert.ToString(this.totalMax));
    if (option == WriteXmlOption.All) w.WriteAttributeString("totalMin", System.Xml.XmlConvert.ToString(this.totalMin));
    if (option == WriteXmlOption.All) w.WriteAttributeString("totalPer", System.Xml.XmlConvert.ToString(this.totalPer));
    if (option == WriteXmlOption.All) w.WriteAttributeString("totalRate", System.Xml.XmlConvert.ToString(this.totalRate));
    if (option == WriteXmlOption.All) w.WriteAttributeString("totalSpct", System.Xml.XmlConvert.ToString(this.totalSpct));
    if (option == WriteXmlOption.All) w.WriteAttributeString("totalThr", this.totalThr);
    if (option == WriteXmlOption.All) w.WriteAttributeString("totalTr", System.Xml.XmlConvert.ToString(this.totalTr));
            // Children are written inside this element after all of its attributes, with the same
            // option passed down, so Dirty mode also applies to them.
            childWriteXml(w, option);

        
        w.WriteEndElement();
    }
    
    //───────────────────────────────────────────────────────────────────────────────────────────────
    // Here we read and store what ever we consider usefull on current Mo , we ignore any unknowned
    //───────────────────────────────────────────────────────────────────────────────────────────────
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
    {
        // Copied before MoveToNextAttribute, because once the reader sits on an attribute
        // IsEmptyElement no longer describes the element; without this copy a self-closing element
        // would fall through to the Read loop and could consume sibling nodes as children.
        bool isempty=r.IsEmptyElement;

        // Stored before any parsing; the same handle is then passed to every child's LoadFromXml,
        // so the whole loaded subtree shares it.
        SetHandle(Acihandle);
        // Visits each attribute of the current element once; each one is handled inside its own
        // try, so a bad value does not stop the remaining attributes from loading.
        while(r.MoveToNextAttribute())
        {
            try
            {
            // Matching is exact and case-sensitive on the attribute name; for example BcastAvg
            // with a capital B matches no case and goes to the default branch.
            switch(r.Name)
            {
    case "bcastAvg":
        this.bcastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
        break;
    case "bcastCum":
        this.bcastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
        break;
    case "bcastMax":
        this.bcastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
        break;
    case "bcastMin":
        this.bcastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
        break;
    case "bcastPer":
        this.bcastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
        break;
    case "bcastRate":
        this.bcastRate = System.Xml.XmlConvert.ToDouble(r.Value);
        break;
    case "bcastSpct":
        this.bcastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
        break;
    case "bcastThr":
        this.bcastThr = r.Value;
        break;
    case "bcastTr":
        this.bcastTr = System.Xml.XmlConvert.ToInt64(r.Value);
        break;
    case "childAction":
        this.childAction = r.Value;
        break;
    case "cnt":
        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
        break;
    case "dn":
        // dn has to be assigned before the rn case runs for the fallback there to work; output
        // from WriteXml puts dn first, but input that lists rn before dn leaves rn empty.
        this.dn = r.Value;
        break;
    case "index":
        this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
        break;
    case "lastCollOffset":
        this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
        break;
    case "mcastAvg":
        this.mcastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
        break;
    case "mcastCum":
        this.mcastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
        break;
    case "mcastMax":
        this.mcastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
        break;
    case "mcastMin":
        this.mcastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
        break;
    case "mcastPer":
        this.mcastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
        break;
    case "mcastRate":
        this.mcastRate = System.Xml.XmlConvert.ToDouble(r.Value);
        break;
    case "mcastSpct":
        this.mcastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
        break;
    case "mcastThr":
        this.mcastThr = r.Value;
        break;
    case "mcastTr":
        this.mcastTr = System.Xml.XmlConvert.ToInt64(r.Value);
        break;
    case "modTs":
        this.modTs = r.Value;
        break;
    case "repIntvEnd":
        this.repIntvEnd = r.Value;
        break;
    case "repIntvStart":
        this.repIntvStart = r.Value;
        break;
    case "rn":
        // An empty rn is replaced by the last top-level segment of dn using the same regex as
        // WriteXml; for example rn empty with dn a/b/X-1 stores X-1. A non-empty rn is kept as
        // given, even when it differs from what MakeRn would return.
        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
        break;
    case "status":
        // status is the only property Meta marks ReadWrite; StatusMeta's pattern allows up to
        // three of created, modified and deleted separated by commas, but the text is stored as
        // received.
        this.status = r.Value;
        break;
    case "totalAvg":
        this.totalAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
        break;
    case "totalCum":
        this.totalCum = System.Xml.XmlConvert.ToUInt64(r.Value);
        break;
    case "totalMax":
        this.totalMax = System.Xml.XmlConvert.ToUInt64(r.Value);
        break;
    case "totalMin":
        this.totalMin = System.Xml.XmlConvert.ToUInt64(r.Value);
        break;
    case "totalPer":
        this.totalPer = System.Xml.XmlConvert.ToUInt64(r.Value);
        break;
    case "totalRate":
        this.totalRate = System.Xml.XmlConvert.ToDouble(r.Value);
        break;
    case "totalSpct":
        this.totalSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
        break;
    case "totalThr":
        this.totalThr = r.Value;
        break;
    case "totalTr":
        this.totalTr = System.Xml.XmlConvert.ToInt64(r.Value);
        break;

                default:
                    // Unknown attributes are kept rather than dropped, keyed by the name with its
                    // first character uppercased, so fooBar becomes FooBar; if Add throws, the
                    // catch below stores the value with the indexer instead.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
            }
            catch
            {
                // Reached when a conversion fails or the default Add throws. The typed field keeps
                // its earlier value and the raw text is stored under the uppercased name; for
                // example bcastAvg set to -1 leaves bcastAvg unchanged and puts -1 into
                // xtraProperty under BcastAvg.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }

        }
        // A self-closing element has no children and no end tag, so returning here leaves the
        // reader on its last attribute, or on the element itself if it has none.
        if (isempty)
            return;
        
        
        // Each Read moves to the next node in document order; as long as every child's LoadFromXml
        // reads through its own end tag, as this one does, the first EndElement seen here is this
        // element's closing tag.
        while(r.Read())
        {
            //here due to space between elements in file we often have #text element ; filter them out !
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
            
            // Whitespace, text, comments and other non-element nodes are skipped; only elements
            // become children.
            if (r.NodeType != XmlNodeType.Element)
                continue;
            // The element name alone selects the child's type through ClassFactory.
            AciBase ch = ClassFactory.CreateObject(r.Name);
            // The child is added before it loads, so it stays in the list even if its own
            // LoadFromXml throws part way through.
            child.Add(ch);
            // Passing the same reader hands control to the child, which reads its attributes and
            // its own subtree; when it returns, this loop resumes after the child's content.
            ch.LoadFromXml(r,Acihandle);
        }
    } 
    
    // Method to return the RN for a given class attributes .
    //———————————————————————————————-
    public override string MakeRn()  {
        // Builds the rn from index alone, following Meta's template HDcompTrnsmtdPkts1h-{index}:
        // index 7 gives HDcompTrnsmtdPkts1h-7, and index 0, the value before any load, gives
        // HDcompTrnsmtdPkts1h-0. The rn field is not consulted.
        return string.Format("HDcompTrnsmtdPkts1h-{0}", index.ToString());
    }

    /// <summary>
    /// Returns the fixed text None whatever the object's state; string.Format with no arguments
    /// gives back its format string unchanged, so no parent dn is built from dn or rn.
    /// </summary>
    public string MakePDn()  {    
    return  string.Format("None");
    }

}
}
