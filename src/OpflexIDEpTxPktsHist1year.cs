/*
 * Holds one read-only record of transmit statistics and moves it to and from XML. The record has
 * drop, multicast, packet and unicast counter groups, each with the same nine values, plus a
 * count, an index, interval bounds and a timestamp. LoadFromXml sets the private fields from
 * attributes, keeps unknown or unparsable attributes in the inherited xtraProperty, then builds
 * child objects from nested elements. WriteXml writes the fields back as attributes and then the
 * children. The static metas describe each property, and Meta collects them with the rn pattern
 * that MakeRn fills from index. A derived rn depends on dn being set first.
 */
using System;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;

using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
/// <summary>
/// Suppresses code-analysis rule CA1505 for this class only; it changes nothing at run time.
/// </summary>
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1505", Justification = "Auto Generated Code")]
public class OpflexIDEpTxPktsHist1year : ManagedObject
{
    /// <summary>
    /// Leaves every field at its type default: zero for the numbers and null for the strings. The
    /// fields stay that way until LoadFromXml fills them.
    /// </summary>
    public OpflexIDEpTxPktsHist1year() :
        base()
    {
    }

    /// <summary>
    /// Links the new object to pMo in both directions: this object records its parent, and the
    /// parent registers this object. A null pMo ends in a NullReferenceException at the
    /// AddManagedObject call, unless SetParentManagedObject throws first.
    /// </summary>
    public OpflexIDEpTxPktsHist1year(ManagedObject pMo) :
        base()
    {
        // The parent link is set before this object is handed to pMo, so the parent already
        // receives an object that points back to it.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Read-only for callers; in this class the backing field is set only by the "childAction" case
    /// in LoadFromXml.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }
    }

    /// <summary>
    /// No meta describes this field, yet WriteXml still writes it as the first attribute when the
    /// option is All.
    /// </summary>
    private string childAction;

    /// <summary>
    /// Every property meta follows this shape: the property name, the XML attribute name, the
    /// field's CLR type and ReadOnly access. The attribute name here must match the string used in
    /// WriteXml and the case label in LoadFromXml. Otherwise the value is written under one name
    /// and read back into xtraProperty under another.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    /// <summary>
    /// Backed by a UInt16, so LoadFromXml accepts only 0 to 65535. For example, cnt="70000" makes
    /// XmlConvert.ToUInt16 throw, the field keeps its earlier value, and the raw text goes to
    /// xtraProperty.
    /// </summary>
    public UInt16 Cnt
    {
        get
        {
            return this.cnt;
        }
    }

    private UInt16 cnt;

    /// <summary>
    /// No field or property is declared for dn in this class; the dn that WriteXml and LoadFromXml
    /// use is inherited. This meta and RnMeta are the only ones that pass 0 and 256 in place of
    /// nulls.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {   "0-4294967295"
});

    /// <summary>
    /// Only MarkDirty uses this mask. It covers the four lowest bits.
    /// </summary>
    private const uint FLD_MASK0 = 0xf;

    /// <summary>
    /// Drop, multicast, packet and unicast each have the same nine members: Avg, Cum, Max, Min and
    /// Per as UInt64, Rate as double, Spct as UInt16, Thr as a pattern-checked string and Tr as a
    /// signed long. Each member gets its own meta, property and field.
    /// </summary>
    public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    /// <summary>
    /// UInt64 values parse only when they are non-negative. dropAvg="-5" throws OverflowException
    /// in XmlConvert.ToUInt64 and lands in xtraProperty.
    /// </summary>
    public UInt64 DropAvg
    {
        get
        {
            return this.dropAvg;
        }
    }

    private UInt64 dropAvg;

    public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public UInt64 DropCum
    {
        get
        {
            return this.dropCum;
        }
    }

    private UInt64 dropCum;

    public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public UInt64 DropMax
    {
        get
        {
            return this.dropMax;
        }
    }

    private UInt64 dropMax;

    public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public UInt64 DropMin
    {
        get
        {
            return this.dropMin;
        }
    }

    private UInt64 dropMin;

    public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public UInt64 DropPer
    {
        get
        {
            return this.dropPer;
        }
    }

    private UInt64 dropPer;

    /// <summary>
    /// The double is read and written through XmlConvert. The text format is culture-invariant, so
    /// a value written by WriteXml parses back through LoadFromXml on any machine locale.
    /// </summary>
    public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public double DropRate
    {
        get
        {
            return this.dropRate;
        }
    }

    private double dropRate;

    /// <summary>
    /// A UInt16 like Cnt, so values above 65535 overflow on load and go to xtraProperty instead of
    /// the field.
    /// </summary>
    public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public UInt16 DropSpct
    {
        get
        {
            return this.dropSpct;
        }
    }

    private UInt16 dropSpct;

    /// <summary>
    /// The pattern allows a comma-separated list of the 58 listed names. It allows up to 57 "name,"
    /// groups plus one optional final name, so a full list uses each name once. For example,
    /// "avgMajor,rateHigh" fits. Both parts are optional, so the pattern also matches an empty
    /// string. LoadFromXml stores the value without checking it against this pattern.
    /// </summary>
    public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {   "0-4294967295"
});
    public string DropThr
    {
        get
        {
            return this.dropThr;
        }
    }

    private string dropThr;

    /// <summary>
    /// The only signed member of the group. dropTr="-5" parses through XmlConvert.ToInt64, where
    /// the same text fails for the unsigned members.
    /// </summary>
    public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public long DropTr
    {
        get
        {
            return this.dropTr;
        }
    }

    private long dropTr;

    /// <summary>
    /// The only meta with Naming access. Its field is the value MakeRn puts into the relative name,
    /// matching the {index} placeholder in Meta.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    /// <summary>
    /// Changing how index is loaded changes the rn that MakeRn builds. Two records with the same
    /// index under one parent produce the same rn.
    /// </summary>
    public UInt16 Index
    {
        get
        {
            return this.index;
        }
    }

    private UInt16 index;

    /// <summary>
    /// UInt32, so a load accepts 0 to 4294967295; anything outside that range goes to xtraProperty.
    /// </summary>
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public UInt32 LastCollOffset
    {
        get
        {
            return this.lastCollOffset;
        }
    }

    private UInt32 lastCollOffset;

    /// <summary>
    /// Same nine-member layout, types and parse rules as the drop group.
    /// </summary>
    public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public UInt64 McastAvg
    {
        get
        {
            return this.mcastAvg;
        }
    }

    private UInt64 mcastAvg;

    public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public UInt64 McastCum
    {
        get
        {
            return this.mcastCum;
        }
    }

    private UInt64 mcastCum;

    public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public UInt64 McastMax
    {
        get
        {
            return this.mcastMax;
        }
    }

    private UInt64 mcastMax;

    public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public UInt64 McastMin
    {
        get
        {
            return this.mcastMin;
        }
    }

    private UInt64 mcastMin;

    public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public UInt64 McastPer
    {
        get
        {
            return this.mcastPer;
        }
    }

    private UInt64 mcastPer;

    public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public double McastRate
    {
        get
        {
            return this.mcastRate;
        }
    }

    private double mcastRate;

    public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public UInt16 McastSpct
    {
        get
        {
            return this.mcastSpct;
        }
    }

    private UInt16 mcastSpct;

    /// <summary>
    /// The same pattern as DropThrMeta, with the same list limit and the same empty-string match.
    /// </summary>
    public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {   "0-4294967295"
});
    public string McastThr
    {
        get
        {
            return this.mcastThr;
        }
    }

    private string mcastThr;

    public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public long McastTr
    {
        get
        {
            return this.mcastTr;
        }
    }

    private long mcastTr;

    /// <summary>
    /// The pattern takes digits and dashes, "T", then hours 00-23, minutes and seconds, an optional
    /// three-digit fraction after a dot, and an optional offset written with "+" only. This is the
    /// only meta that passes a non-empty array in the first string-array position, holding
    /// "defaultValue" and "never".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {   "0-4294967295"
});
    /// <summary>
    /// Kept as the raw attribute text; no date parsing happens in this class.
    /// </summary>
    public string ModTs
    {
        get
        {
            return this.modTs;
        }
    }

    private string modTs;

    /// <summary>
    /// Same nine-member layout, types and parse rules as the drop group.
    /// </summary>
    public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public UInt64 PktsAvg
    {
        get
        {
            return this.pktsAvg;
        }
    }

    private UInt64 pktsAvg;

    public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public UInt64 PktsCum
    {
        get
        {
            return this.pktsCum;
        }
    }

    private UInt64 pktsCum;

    public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public UInt64 PktsMax
    {
        get
        {
            return this.pktsMax;
        }
    }

    private UInt64 pktsMax;

    public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public UInt64 PktsMin
    {
        get
        {
            return this.pktsMin;
        }
    }

    private UInt64 pktsMin;

    public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public UInt64 PktsPer
    {
        get
        {
            return this.pktsPer;
        }
    }

    private UInt64 pktsPer;

    public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public double PktsRate
    {
        get
        {
            return this.pktsRate;
        }
    }

    private double pktsRate;

    public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public UInt16 PktsSpct
    {
        get
        {
            return this.pktsSpct;
        }
    }

    private UInt16 pktsSpct;

    /// <summary>
    /// The same list pattern as the other Thr metas.
    /// </summary>
    public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {   "0-4294967295"
});
    public string PktsThr
    {
        get
        {
            return this.pktsThr;
        }
    }

    private string pktsThr;

    public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public long PktsTr
    {
        get
        {
            return this.pktsTr;
        }
    }

    private long pktsTr;

    /// <summary>
    /// The same timestamp pattern as ModTsMeta, but with an empty first array, unlike ModTsMeta.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {   "0-4294967295"
});
    public string RepIntvEnd
    {
        get
        {
            return this.repIntvEnd;
        }
    }

    private string repIntvEnd;

    /// <summary>
    /// Loaded and written as plain strings. Nothing in this class checks that the start comes
    /// before RepIntvEnd.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {   "0-4294967295"
});
    public string RepIntvStart
    {
        get
        {
            return this.repIntvStart;
        }
    }

    private string repIntvStart;

    /// <summary>
    /// No rn field is declared here; WriteXml and LoadFromXml work with the inherited rn. When rn
    /// is empty, both methods derive it from dn.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {   "0-4294967295"
});

    /// <summary>
    /// The only meta with ReadWrite access. Its pattern allows up to three of created, modified and
    /// deleted, separated by commas, for example "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Same nine-member layout, types and parse rules as the drop group.
    /// </summary>
    public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public UInt64 UcastAvg
    {
        get
        {
            return this.ucastAvg;
        }
    }

    private UInt64 ucastAvg;

    public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public UInt64 UcastCum
    {
        get
        {
            return this.ucastCum;
        }
    }

    private UInt64 ucastCum;

    public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public UInt64 UcastMax
    {
        get
        {
            return this.ucastMax;
        }
    }

    private UInt64 ucastMax;

    public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public UInt64 UcastMin
    {
        get
        {
            return this.ucastMin;
        }
    }

    private UInt64 ucastMin;

    public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public UInt64 UcastPer
    {
        get
        {
            return this.ucastPer;
        }
    }

    private UInt64 ucastPer;

    public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public double UcastRate
    {
        get
        {
            return this.ucastRate;
        }
    }

    private double ucastRate;

    public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public UInt16 UcastSpct
    {
        get
        {
            return this.ucastSpct;
        }
    }

    private UInt16 ucastSpct;

    public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {   "0-4294967295"
});
    public string UcastThr
    {
        get
        {
            return this.ucastThr;
        }
    }

    private string ucastThr;

    public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {   "0-4294967295"
});
    public long UcastTr
    {
        get
        {
            return this.ucastTr;
        }
    }

    private long ucastTr;

    /// <summary>
    /// Names the class and its XML element, gives the relative-name pattern with the {index} slot
    /// that MakeRn fills, and sets OutputOnly access with the "admin" privilege. It then lists
    /// every property meta in alphabetical order. Adding a property means adding it here, in
    /// WriteXml and in the LoadFromXml switch.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxPktsHist1year", "opflexIDEpTxPktsHist1year", "HDopflexIDEpTxPkts1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] {
        CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta,
        IndexMeta, LastCollOffsetMeta,
        McastAvgMeta, McastCumMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta,
        ModTsMeta,
        PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta,
        RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta,
        UcastAvgMeta, UcastCumMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta
    });

    /// <summary>
    /// A separate array from the one passed into Meta, so changing its contents does not change the
    /// privileges stored in Meta.
    /// </summary>
    public static string[] AccessPrivilege = { "admin" };


    /// <summary>
    /// Only appends to the inherited child list. Unlike the parent constructor, it does not set the
    /// child's parent link.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        base.child.Add(mo);
    }
	
	/// <summary>
	/// Assigns rather than ORs the mask, so any other bits already set in dirtyMask0 are cleared
	/// and only the four bits of FLD_MASK0 remain.
	/// </summary>
	public override void MarkDirty() 
	{ 
	    dirtyMask0 = FLD_MASK0;
	}

    /// <summary>
    /// Uses "opflexIDEpTxPktsHist1year", the same element name given in Meta, so the output can be
    /// matched back to this class by name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "opflexIDEpTxPktsHist1year", option);
    }

    /// <summary>
    /// Writes one element named localName. With WriteXmlOption.All it writes every attribute in
    /// alphabetical order, starting with childAction. With any other option that gets past the
    /// first check, the element gets no attributes from this class, and only the children are
    /// written inside it.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // A Dirty write of an unchanged object writes nothing, not even an empty element, and
        // skips its children as well.
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;
        // Each WriteAttributeString call below must come between this start tag and the end tag,
        // and before childWriteXml writes any child content.
        w.WriteStartElement(localName);
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("childAction", this.childAction);
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("dn", this.dn);
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("dropThr", this.dropThr);
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
		// Index is written like any other attribute. MakeRn also reads it to build the relative
		// name.
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("index", XmlConvert.ToString(this.index));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("mcastAvg", XmlConvert.ToString(this.mcastAvg));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("mcastCum", XmlConvert.ToString(this.mcastCum));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("mcastMax", XmlConvert.ToString(this.mcastMax));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("mcastMin", XmlConvert.ToString(this.mcastMin));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("mcastPer", XmlConvert.ToString(this.mcastPer));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("mcastRate", XmlConvert.ToString(this.mcastRate));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("mcastSpct", XmlConvert.ToString(this.mcastSpct));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("mcastThr", this.mcastThr);
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("mcastTr", XmlConvert.ToString(this.mcastTr));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("modTs", this.modTs);
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("pktsAvg", XmlConvert.ToString(this.pktsAvg));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("pktsCum", XmlConvert.ToString(this.pktsCum));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("pktsMax", XmlConvert.ToString(this.pktsMax));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("pktsMin", XmlConvert.ToString(this.pktsMin));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("pktsPer", XmlConvert.ToString(this.pktsPer));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("pktsRate", XmlConvert.ToString(this.pktsRate));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("pktsSpct", XmlConvert.ToString(this.pktsSpct));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("pktsThr", this.pktsThr);
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("pktsTr", XmlConvert.ToString(this.pktsTr));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("repIntvStart", this.repIntvStart);
		// When rn is null or empty and dn is not, the regex removes dn up to its last "/" that
		// lies outside square brackets, and the rest is written. The bracket groups count depth,
		// and the conditional fails while any "[" is still open. For dn "uni/tn-a/ap-[x/y]", the
		// slash inside the brackets is skipped, so the result is "ap-[x/y]". If dn has no such
		// slash, dn is written whole.
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("status", this.status);
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("ucastAvg", XmlConvert.ToString(this.ucastAvg));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("ucastCum", XmlConvert.ToString(this.ucastCum));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("ucastMax", XmlConvert.ToString(this.ucastMax));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("ucastMin", XmlConvert.ToString(this.ucastMin));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("ucastPer", XmlConvert.ToString(this.ucastPer));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("ucastRate", XmlConvert.ToString(this.ucastRate));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("ucastSpct", XmlConvert.ToString(this.ucastSpct));
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("ucastThr", this.ucastThr);
		if (option == WriteXmlOption.All)
        	 w.WriteAttributeString("ucastTr", XmlConvert.ToString(this.ucastTr));
        	 // Written after all attributes, because XML attributes must come before child
        	 // content. The same option is handed on to childWriteXml.
        	 childWriteXml(w, option);
        // Closes the element opened above. The children written by childWriteXml end up nested
        // inside it.
        w.WriteEndElement();

    }

    /// <summary>
    /// First reads every attribute of the current element into the fields. Each failure is caught
    /// per attribute, so one bad value does not stop the rest. It then reads nested elements into
    /// child objects until this element's end tag. The reader must be positioned on this element's
    /// start tag when the method is called.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before moving to the attributes, because once the reader is on an attribute
        // node, IsEmptyElement reports false.
        bool isEmpty = r.IsEmptyElement;
        // Set before any child is created, so the same handle can also be given to each child's
        // LoadFromXml.
        SetHandle(Acihandle);
        // Attributes are visited in document order, and that order matters for rn: an empty rn can
        // only be derived from a dn that has already been read.
        while (r.MoveToNextAttribute())
        {
            // The try wraps one attribute at a time. A FormatException or OverflowException from
            // XmlConvert leaves that field unchanged and moves on to the next attribute.
            try
            {
                switch(r.Name)
                {
					case "childAction":
					{
						this.childAction = (string)(r.Value);
						break;
					}
					case "cnt":
					{
						// XmlConvert.ToUInt16 rejects text that is not a number, and numbers above
						// 65535. Both cases go to the catch below.
						this.cnt = XmlConvert.ToUInt16(r.Value);
						break;
					}
					case "dn":
					{
						// Sets the inherited dn. The rn case below and WriteXml read it to derive
						// a relative name.
						dn = r.Value;
						break;
					}
					case "dropAvg":
					{
						this.dropAvg = XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "dropCum":
					{
						this.dropCum = XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "dropMax":
					{
						this.dropMax = XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "dropMin":
					{
						this.dropMin = XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "dropPer":
					{
						this.dropPer = XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "dropRate":
					{
						this.dropRate = XmlConvert.ToDouble(r.Value);
						break;
					}
					case "dropSpct":
					{
						this.dropSpct = XmlConvert.ToUInt16(r.Value);
						break;
					}
					case "dropThr":
					{
						this.dropThr = (string)(r.Value);
						break;
					}
					case "dropTr":
					{
						// The Tr members parse as signed 64-bit values, so negative text such as
						// "-5" is accepted here.
						this.dropTr = XmlConvert.ToInt64(r.Value);
						break;
					}
					case "index":
					{
						this.index = XmlConvert.ToUInt16(r.Value);
						break;
					}
					case "lastCollOffset":
					{
						this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
						break;
					}
					case "mcastAvg":
					{
						this.mcastAvg = XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "mcastCum":
					{
						this.mcastCum = XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "mcastMax":
					{
						this.mcastMax = XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "mcastMin":
					{
						this.mcastMin = XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "mcastPer":
					{
						this.mcastPer = XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "mcastRate":
					{
						this.mcastRate = XmlConvert.ToDouble(r.Value);
						break;
					}
					case "mcastSpct":
					{
						this.mcastSpct = XmlConvert.ToUInt16(r.Value);
						break;
					}
					case "mcastThr":
					{
						this.mcastThr = (string)(r.Value);
						break;
					}
					case "mcastTr":
					{
						this.mcastTr = XmlConvert.ToInt64(r.Value);
						break;
					}
					case "modTs":
					{
						// Stored as read; the timestamp pattern in ModTsMeta is not applied on
						// this path.
						this.modTs = (string)(r.Value);
						break;
					}
					case "pktsAvg":
					{
						this.pktsAvg = XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "pktsCum":
					{
						this.pktsCum = XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "pktsMax":
					{
						this.pktsMax = XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "pktsMin":
					{
						this.pktsMin = XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "pktsPer":
					{
						this.pktsPer = XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "pktsRate":
					{
						this.pktsRate = XmlConvert.ToDouble(r.Value);
						break;
					}
					case "pktsSpct":
					{
						this.pktsSpct = XmlConvert.ToUInt16(r.Value);
						break;
					}
					case "pktsThr":
					{
						this.pktsThr = (string)(r.Value);
						break;
					}
					case "pktsTr":
					{
						this.pktsTr = XmlConvert.ToInt64(r.Value);
						break;
					}
					case "repIntvEnd":
					{
						this.repIntvEnd = (string)(r.Value);
						break;
					}
					case "repIntvStart":
					{
						this.repIntvStart = (string)(r.Value);
						break;
					}
					case "rn":
					{
                        // An empty rn attribute is replaced with the tail of dn, using the same
                        // regex as WriteXml. If dn has not been read yet, rn takes the empty
                        // value. For dn "uni/tn-a/ap-[x/y]" read first, rn="" becomes "ap-[x/y]".
                        rn =  string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					}
					case "status":
					{
						// Stored without checking it against the StatusMeta pattern.
						status = (string)(r.Value);
						break;
					}
					case "ucastAvg":
					{
						this.ucastAvg = XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "ucastCum":
					{
						this.ucastCum = XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "ucastMax":
					{
						this.ucastMax = XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "ucastMin":
					{
						this.ucastMin = XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "ucastPer":
					{
						this.ucastPer = XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "ucastRate":
					{
						this.ucastRate = XmlConvert.ToDouble(r.Value);
						break;
					}
					case "ucastSpct":
					{
						this.ucastSpct = XmlConvert.ToUInt16(r.Value);
						break;
					}
					case "ucastThr":
					{
						this.ucastThr = (string)(r.Value);
						break;
					}
					case "ucastTr":
					{
						this.ucastTr = XmlConvert.ToInt64(r.Value);
						break;
					}
                    default:
                    {
                        // Any attribute without a case is kept in xtraProperty, under the name
                        // given by Utils.FirstCharUpper, rather than dropped.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
            }
            catch (Exception)
            {
                // Handles both parse failures and a throwing Add. Assigning through the indexer
                // stores the raw text under the adjusted name, so a repeated name keeps the last
                // value.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // An element like "<x .../>" has no children and no end tag. Returning here stops the read
        // loop from consuming the nodes that follow it.
        if (isEmpty) return;
        // Each child consumes its own subtree, so the EndElement found by this loop belongs to
        // this element.
        while (r.Read())
        {
            // Returns with the reader on this element's end tag, leaving the next Read in the
            // caller to move past it.
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            // Text, whitespace and comment nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element)
                continue;

            // The element name picks the class to create. If the factory returns something that is
            // not an AciBase, the cast throws. If it returns null, the LoadFromXml call below
            // throws. Neither exception is caught in this method.
            AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
            // The child is added to the list before it is loaded, so it stays in the list even if
            // its own load throws.
            child.Add(obj);
            // Passes the same handle down so the whole subtree shares it. The child's load reads
            // up to its own end tag.
            obj.LoadFromXml(r, Acihandle);         
        }
    }
    
    /// <summary>
    /// Builds the relative name by putting index into the same pattern Meta declares. For index 3
    /// it returns "HDopflexIDEpTxPkts1year-3".
    /// </summary>
    public override string MakeRn()
    {
        // index.ToString() formats with the current culture. For a UInt16 this gives plain digits,
        // as in "-3".
        string rn = string.Format(@"HDopflexIDEpTxPkts1year-{0}", index.ToString());
        return rn;
    }
    
    /// <summary>
    /// Returns the fixed text "None" whatever dn or the parent holds. string.Format with no
    /// arguments and no braces returns its format text unchanged.
    /// </summary>
    public string MakePDn()
    {
        string pdn = string.Format(@"None");
        return pdn;	
    }
}
}
