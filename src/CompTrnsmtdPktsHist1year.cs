/*
 * Holds one yearly history record of broadcast, multicast and total counters as a read-only
 * managed object, and moves it to and from XML. Static AciPropertyMeta fields give each
 * attribute's XML name, CLR type, access kind and value pattern, and Meta collects them together
 * with the relative-name template. LoadFromXml fills the private fields from a reader's attributes
 * and then builds a nested object through ClassFactory for each child element. WriteXml emits the
 * same attributes and passes children to childWriteXml. The public properties only return fields,
 * so inside this class values arrive only by parsing.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
/// <summary>
/// Each attribute is kept in four separate places: a meta entry (also listed in Meta), a field, a
/// WriteXml line and a LoadFromXml case. Adding or renaming one means changing all four by hand,
/// because nothing here derives one from another.
/// </summary>
public class CompTrnsmtdPktsHist1year : ManagedObject
{
    /// <summary>
    /// The same single privilege also appears in the Meta constructor call below, so changing it
    /// here does not change Meta.
    /// </summary>
    public static string[] AccessPrivilege = {
        "admin"
    };

    /// <summary>
    /// The arguments are the property name, XML attribute name, CLR type, version tag, access kind,
    /// two slots that only Dn and Rn fill, an optional value pattern, an extra string list and a
    /// range list. The counter entries from here on leave the pattern null and are ReadOnly.
    /// </summary>
    public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg","bcastAvg",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum","bcastCum",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax","bcastMax",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin","bcastMin",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer","bcastPer",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    /// <summary>
    /// Rate entries are declared as double, unlike the unsigned integer Avg, Cum, Max, Min and Per
    /// entries around them.
    /// </summary>
    public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate","bcastRate",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct","bcastSpct",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    /// <summary>
    /// The pattern describes a comma-separated list drawn from 58 names: up to 57 names each
    /// followed by a comma, then one optional final name. Both parts are optional, so an empty
    /// string also matches. LoadFromXml stores the raw attribute text without checking it against
    /// this pattern.
    /// </summary>
    public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr","bcastThr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr","bcastTr",typeof(long),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    /// <summary>
    /// Cnt is declared as a ushort, so the loader's XmlConvert.ToUInt16 rejects text above 65535,
    /// and the catch block moves it into xtraProperty.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt","cnt",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    /// <summary>
    /// Dn and Rn are the only entries that pass 0u and 256u in the two slots where every other
    /// entry passes null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0u,256u,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    /// <summary>
    /// Index is the only entry with Naming access, because its value fills the {index} placeholder
    /// in the relative-name template given to Meta and used by MakeRn.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index","index",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    /// <summary>
    /// LastCollOffset is the only uint property; the loader parses it with XmlConvert.ToUInt32 to
    /// match.
    /// </summary>
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset","lastCollOffset",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg","mcastAvg",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum","mcastCum",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax","mcastMax",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin","mcastMin",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer","mcastPer",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate","mcastRate",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct","mcastSpct",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    /// <summary>
    /// This threshold pattern is identical to the one in BcastThrMeta and TotalThrMeta, so a change
    /// to the allowed names has to be made in all three.
    /// </summary>
    public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr","mcastThr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr","mcastTr",typeof(long),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    /// <summary>
    /// The pattern is a date, a literal T, then hours 00-23, minutes and seconds, with an optional
    /// three-digit fraction and an optional offset. ModTs is the only entry whose extra string list
    /// is not empty; it holds "defaultValue" and "never".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{
    "defaultValue", "never"
    }, new string[]{
        "0-4294967295"
    });

    /// <summary>
    /// RepIntvEnd and RepIntvStart reuse the ModTs timestamp pattern but leave the extra string
    /// list empty.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd","repIntvEnd",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart","repIntvStart",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0u,256u,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    /// <summary>
    /// Status is the only ReadWrite entry. Its pattern allows up to three of created, modified and
    /// deleted, separated by commas, and it is empty-matching like the threshold lists.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg","totalAvg",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum","totalCum",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax","totalMax",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin","totalMin",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer","totalPer",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate","totalRate",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct","totalSpct",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr","totalThr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{
    }, new string[]{
        "0-4294967295"
    });

    public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr","totalTr",typeof(long),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{
    }, new string[]{
        "0-4294967295"
    });

    /// <summary>
    /// Gathers the class name, XML element name, relative-name template, version, OutputOnly access
    /// and the admin privilege with the 36 property entries. childAction has a field and an XML
    /// attribute but no entry in this list.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdPktsHist1year","compTrnsmtdPktsHist1year","HDcompTrnsmtdPkts1year-{index}",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[]{
    }, new string[]{
    "admin"
    }, new AciPropertyMeta[]{
        BcastAvgMeta,
        BcastCumMeta,
        BcastMaxMeta,
        BcastMinMeta,
        BcastPerMeta,
        BcastRateMeta,
        BcastSpctMeta,
        BcastThrMeta,
        BcastTrMeta,
        CntMeta,
        DnMeta,
        IndexMeta,
        LastCollOffsetMeta,
        McastAvgMeta,
        McastCumMeta,
        McastMaxMeta,
        McastMinMeta,
        McastPerMeta,
        McastRateMeta,
        McastSpctMeta,
        McastThrMeta,
        McastTrMeta,
        ModTsMeta,
        RepIntvEndMeta,
        RepIntvStartMeta,
        RnMeta,
        StatusMeta,
        TotalAvgMeta,
        TotalCumMeta,
        TotalMaxMeta,
        TotalMinMeta,
        TotalPerMeta,
        TotalRateMeta,
        TotalSpctMeta,
        TotalThrMeta,
        TotalTrMeta,
    });

    #region ' Fields '
    /// <summary>
    /// The bcast, mcast and total groups each repeat one nine-field shape: Avg, Cum, Max, Min and
    /// Per as ulong, Rate as double, Spct as ushort, Thr as string and Tr as long. Each field keeps
    /// its default value until LoadFromXml sees the matching attribute.
    /// </summary>
    private ulong bcastAvg;

    private ulong bcastCum;

    private ulong bcastMax;

    private ulong bcastMin;

    private ulong bcastPer;

    private double bcastRate;

    private ushort bcastSpct;

    /// <summary>
    /// Holds the raw comma-separated text of the bcastThr attribute, exactly as read.
    /// </summary>
    private string bcastThr;

    private long bcastTr;

    /// <summary>
    /// Is read and written like the other attributes but has no property meta, and is exposed only
    /// through the protected internal ChildAction property.
    /// </summary>
    private string childAction;

    private ushort cnt;

    /// <summary>
    /// Supplies the number in the relative name built by MakeRn, so it should be loaded before
    /// MakeRn is relied on.
    /// </summary>
    private ushort index;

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
    /// ModTs, RepIntvEnd and RepIntvStart are kept as strings and are never parsed into dates, so
    /// any text the reader supplies is stored as is.
    /// </summary>
    private string modTs;

    private string repIntvEnd;

    private string repIntvStart;

    private ulong totalAvg;

    private ulong totalCum;

    private ulong totalMax;

    private ulong totalMin;

    private ulong totalPer;

    private double totalRate;

    private ushort totalSpct;

    private string totalThr;

    private long totalTr;
    #endregion

    #region ' Properties '
    /// <summary>
    /// These getters have no setters, and all backing fields are private, so only LoadFromXml
    /// changes the values inside this class.
    /// </summary>
    public ulong BcastAvg { get { return bcastAvg; } }

    public ulong BcastCum { get { return bcastCum; } }

    public ulong BcastMax { get { return bcastMax; } }

    public ulong BcastMin { get { return bcastMin; } }

    public ulong BcastPer { get { return bcastPer; } }

    public double BcastRate { get { return bcastRate; } }

    public ushort BcastSpct { get { return bcastSpct; } }

    public string BcastThr { get { return bcastThr; } }

    public long BcastTr { get { return bcastTr; } }

    /// <summary>
    /// Narrower than the other properties: only derived types and code in the same assembly can
    /// read it.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } }

    public ushort Cnt { get { return cnt; } }

    public ushort Index { get { return index; } }

    public uint LastCollOffset { get { return lastCollOffset; } }

    public ulong McastAvg { get { return mcastAvg; } }

    public ulong McastCum { get { return mcastCum; } }

    public ulong McastMax { get { return mcastMax; } }

    public ulong McastMin { get { return mcastMin; } }

    public ulong McastPer { get { return mcastPer; } }

    public double McastRate { get { return mcastRate; } }

    public ushort McastSpct { get { return mcastSpct; } }

    public string McastThr { get { return mcastThr; } }

    public long McastTr { get { return mcastTr; } }

    public string ModTs { get { return modTs; } }

    public string RepIntvEnd { get { return repIntvEnd; } }

    public string RepIntvStart { get { return repIntvStart; } }

    public ulong TotalAvg { get { return totalAvg; } }

    public ulong TotalCum { get { return totalCum; } }

    public ulong TotalMax { get { return totalMax; } }

    public ulong TotalMin { get { return totalMin; } }

    public ulong TotalPer { get { return totalPer; } }

    public double TotalRate { get { return totalRate; } }

    public ushort TotalSpct { get { return totalSpct; } }

    public string TotalThr { get { return totalThr; } }

    public long TotalTr { get { return totalTr; } }
    #endregion

    private static Dictionary<string, int> propertyIndex;

    #region ' Ctor '
    /// <summary>
    /// Leaves every field at its default and links to no parent. It is the form a factory such as
    /// ClassFactory can call before LoadFromXml.
    /// </summary>
    public CompTrnsmtdPktsHist1year() {
    }

    /// <summary>
    /// Sets the parent link first and then registers this object with the parent. pMo must not be
    /// null, because its AddManagedObject is called directly.
    /// </summary>
    public CompTrnsmtdPktsHist1year(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    #endregion

    /// <summary>
    /// Replaces dirtyMask0 outright with FLD_MASK0 rather than adding bits to it. After this call
    /// IsDirty can report the object as changed for WriteXml's Dirty mode.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Appends straight to the inherited child list without setting a parent link, unlike the
    /// constructor that takes a parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    #region ' WriteXml '
    /// <summary>
    /// Writes under the default element name; the overload below does the work.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "compTrnsmtdPktsHist1year", option);
    }

    /// <summary>
    /// localName lets a caller write the same attributes under another element name. In Dirty mode
    /// a clean object writes nothing at all, not even an empty element.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;

        // Every attribute line is guarded by option == WriteXmlOption.All. For any other option,
        // including Dirty on a changed object, only the element, its children and the end tag are
        // written.
        w.WriteStartElement(localName);

        // Numbers go through XmlConvert, so their text does not depend on the current culture and
        // reads back with the matching XmlConvert.ToX calls in LoadFromXml.
        if (option == WriteXmlOption.All) w.WriteAttributeString("bcastAvg", XmlConvert.ToString(bcastAvg));
        if (option == WriteXmlOption.All) w.WriteAttributeString("bcastCum", XmlConvert.ToString(bcastCum));
        if (option == WriteXmlOption.All) w.WriteAttributeString("bcastMax", XmlConvert.ToString(bcastMax));
        if (option == WriteXmlOption.All) w.WriteAttributeString("bcastMin", XmlConvert.ToString(bcastMin));
        if (option == WriteXmlOption.All) w.WriteAttributeString("bcastPer", XmlConvert.ToString(bcastPer));
        if (option == WriteXmlOption.All) w.WriteAttributeString("bcastRate", XmlConvert.ToString(bcastRate));
        if (option == WriteXmlOption.All) w.WriteAttributeString("bcastSpct", XmlConvert.ToString(bcastSpct));
        // String-valued attributes are written as they are held, with no check against their meta
        // patterns.
        if (option == WriteXmlOption.All) w.WriteAttributeString("bcastThr", bcastThr);
        if (option == WriteXmlOption.All) w.WriteAttributeString("bcastTr", XmlConvert.ToString(bcastTr));
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(index));
        if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
        if (option == WriteXmlOption.All) w.WriteAttributeString("mcastAvg", XmlConvert.ToString(mcastAvg));
        if (option == WriteXmlOption.All) w.WriteAttributeString("mcastCum", XmlConvert.ToString(mcastCum));
        if (option == WriteXmlOption.All) w.WriteAttributeString("mcastMax", XmlConvert.ToString(mcastMax));
        if (option == WriteXmlOption.All) w.WriteAttributeString("mcastMin", XmlConvert.ToString(mcastMin));
        if (option == WriteXmlOption.All) w.WriteAttributeString("mcastPer", XmlConvert.ToString(mcastPer));
        if (option == WriteXmlOption.All) w.WriteAttributeString("mcastRate", XmlConvert.ToString(mcastRate));
        if (option == WriteXmlOption.All) w.WriteAttributeString("mcastSpct", XmlConvert.ToString(mcastSpct));
        if (option == WriteXmlOption.All) w.WriteAttributeString("mcastThr", mcastThr);
        if (option == WriteXmlOption.All) w.WriteAttributeString("mcastTr", XmlConvert.ToString(mcastTr));
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
        if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
        // When rn is empty but dn is set, the written value is computed from dn and is not stored.
        // The regex takes everything up to the last slash that sits outside square brackets and
        // removes it; the balancing group d counts open brackets. For example "uni/tn-a/[x/y]"
        // leaves "[x/y]", and a dn with no such slash is written unchanged.
        if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
        if (option == WriteXmlOption.All) w.WriteAttributeString("totalAvg", XmlConvert.ToString(totalAvg));
        if (option == WriteXmlOption.All) w.WriteAttributeString("totalCum", XmlConvert.ToString(totalCum));
        if (option == WriteXmlOption.All) w.WriteAttributeString("totalMax", XmlConvert.ToString(totalMax));
        if (option == WriteXmlOption.All) w.WriteAttributeString("totalMin", XmlConvert.ToString(totalMin));
        if (option == WriteXmlOption.All) w.WriteAttributeString("totalPer", XmlConvert.ToString(totalPer));
        if (option == WriteXmlOption.All) w.WriteAttributeString("totalRate", XmlConvert.ToString(totalRate));
        if (option == WriteXmlOption.All) w.WriteAttributeString("totalSpct", XmlConvert.ToString(totalSpct));
        if (option == WriteXmlOption.All) w.WriteAttributeString("totalThr", totalThr);
        if (option == WriteXmlOption.All) w.WriteAttributeString("totalTr", XmlConvert.ToString(totalTr));
        // Children are written inside this element, after all of its attributes and before the end
        // tag, using the same option.
        childWriteXml(w, option);

        w.WriteEndElement();

    }
    #endregion

    #region ' LoadFromXml '
    /// <summary>
    /// The reader must be positioned on this object's start element. The handle is stored before
    /// any attribute is read and is passed down to every child that is created.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured before moving to the attributes, because once the reader is on an attribute
        // node IsEmptyElement no longer describes the element.
        bool isEmpty = r.IsEmptyElement;

        SetHandle(Acihandle);

        // Loading attributes
        while (r.MoveToNextAttribute()) {
            // A conversion that fails, such as non-numeric text or a value too large for the
            // field's type, leaves the field unchanged. The catch then stores the raw text in
            // xtraProperty instead.
            try {
            // Attributes can arrive in any order, and each case handles only its own value, except
            // rn, which looks at dn.
            switch(r.Name) {
                case "bcastAvg": bcastAvg = XmlConvert.ToUInt64(r.Value); break;
                case "bcastCum": bcastCum = XmlConvert.ToUInt64(r.Value); break;
                case "bcastMax": bcastMax = XmlConvert.ToUInt64(r.Value); break;
                case "bcastMin": bcastMin = XmlConvert.ToUInt64(r.Value); break;
                case "bcastPer": bcastPer = XmlConvert.ToUInt64(r.Value); break;
                case "bcastRate": bcastRate = XmlConvert.ToDouble(r.Value); break;
                case "bcastSpct": bcastSpct = XmlConvert.ToUInt16(r.Value); break;
                case "bcastThr": bcastThr = r.Value; break;
                case "bcastTr": bcastTr = XmlConvert.ToInt64(r.Value); break;
                case "childAction": childAction = r.Value; break;
                case "cnt": cnt = XmlConvert.ToUInt16(r.Value); break;
                case "dn": dn = r.Value; break;
                case "index": index = XmlConvert.ToUInt16(r.Value); break;
                case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
                case "mcastAvg": mcastAvg = XmlConvert.ToUInt64(r.Value); break;
                case "mcastCum": mcastCum = XmlConvert.ToUInt64(r.Value); break;
                case "mcastMax": mcastMax = XmlConvert.ToUInt64(r.Value); break;
                case "mcastMin": mcastMin = XmlConvert.ToUInt64(r.Value); break;
                case "mcastPer": mcastPer = XmlConvert.ToUInt64(r.Value); break;
                case "mcastRate": mcastRate = XmlConvert.ToDouble(r.Value); break;
                case "mcastSpct": mcastSpct = XmlConvert.ToUInt16(r.Value); break;
                case "mcastThr": mcastThr = r.Value; break;
                case "mcastTr": mcastTr = XmlConvert.ToInt64(r.Value); break;
                case "modTs": modTs = r.Value; break;
                case "repIntvEnd": repIntvEnd = r.Value; break;
                case "repIntvStart": repIntvStart = r.Value; break;
                // Uses the same regex as WriteXml to derive rn from dn when the attribute is
                // empty. This works only if dn appeared earlier in the same element; otherwise dn
                // is still empty or left from before, and the empty value is kept.
                case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                case "status": status = r.Value; break;
                case "totalAvg": totalAvg = XmlConvert.ToUInt64(r.Value); break;
                case "totalCum": totalCum = XmlConvert.ToUInt64(r.Value); break;
                case "totalMax": totalMax = XmlConvert.ToUInt64(r.Value); break;
                case "totalMin": totalMin = XmlConvert.ToUInt64(r.Value); break;
                case "totalPer": totalPer = XmlConvert.ToUInt64(r.Value); break;
                case "totalRate": totalRate = XmlConvert.ToDouble(r.Value); break;
                case "totalSpct": totalSpct = XmlConvert.ToUInt16(r.Value); break;
                case "totalThr": totalThr = r.Value; break;
                case "totalTr": totalTr = XmlConvert.ToInt64(r.Value); break;
                // Unknown attributes are kept under their name with the first letter upper-cased.
                // If Add throws for a name already present, the catch below writes the value with
                // the indexer instead.
                default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
            } catch (Exception) {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // A self-closing element has no children, and reading further would consume the parent's
        // following nodes.
        if (isEmpty) return;

        // Loading childElement
        while (r.Read()) {
            // End of parent tag
            if (r.NodeType == XmlNodeType.EndElement) return;
            // Text, whitespace, comments and other non-element nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element) continue;

            {
              // The element name alone chooses the class to build. The new object is added to
              // child before it loads, and it continues reading from the same reader, starting on
              // its own start tag.
              AciBase dynCh = ClassFactory.CreateObject(r.Name);
              child.Add(dynCh);
              dynCh.LoadFromXml(r, Acihandle);
            }

        }
    }
    #endregion

    /// <summary>
    /// Fills the template given to Meta with index in its default decimal form, for example index 3
    /// gives "HDcompTrnsmtdPkts1year-3". It does not read rn or dn.
    /// </summary>
    public override string MakeRn() {
        return string.Format("HDcompTrnsmtdPkts1year-{0}", index.ToString());
    }

    /// <summary>
    /// Always returns the literal text "None"; the format string has no placeholders, so nothing is
    /// substituted.
    /// </summary>
    public string MakePDn()
    {
      return string.Format("None");
    }

    /// <summary>
    /// MarkDirty copies this value into dirtyMask0 in one assignment.
    /// </summary>
    private const uint FLD_MASK0 = 0x0f;

    #region ' User Defined Code '
    #endregion
}
}
