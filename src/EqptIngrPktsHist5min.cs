/*
 * Holds one read-only, five-minute history record of ingress flood, multicast and unicast packet
 * counters as a managed object. LoadFromXml fills the private fields from the element's
 * attributes, puts anything unknown or unparsable into xtraProperty, then builds child objects
 * through ClassFactory and recurses into them. WriteXml writes the same fields back as attributes
 * in a fixed order, but only for WriteXmlOption.All, and then passes the children to
 * childWriteXml. Static AciPropertyMeta entries and the AciMoMeta built from them describe each
 * attribute's type, access and pattern. MakeRn derives the relative name from index.
 */
using System;

namespace Calranex.Aci {
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Collections.Generic;
    using System.Runtime.Versioning;
    using System.Linq;
    using Calranex.Aci;


/// <summary>
/// Every public property has only a getter, so code outside this class cannot change the counters.
/// The fields are written only in LoadFromXml, and the inherited dirtyMask0 is written only in
/// MarkDirty.
/// </summary>
public class EqptIngrPktsHist5min : ManagedObject { 
    /// <summary>
    /// WriteXml writes childAction first and LoadFromXml reads it like any other attribute, yet it
    /// has no entry in Meta's property list and is exposed only through a protected internal
    /// property.
    /// </summary>
    private string childAction;
    /// <summary>
    /// cnt is a ushort, so the largest value LoadFromXml can store in it is 65535.
    /// </summary>
    private ushort cnt;
    /// <summary>
    /// The flood fields come as nine suffixes (Avg, Cum, Max, Min, Per, Rate, Spct, Thr, Tr), and
    /// the multicast and unicast groups repeat them with the same types. Avg, Cum, Max, Min and Per
    /// are ulong, Rate is double, Spct is ushort, Thr is a string and Tr is a signed long.
    /// </summary>
    private ulong floodAvg;
    private ulong floodCum;
    private ulong floodMax;
    private ulong floodMin;
    private ulong floodPer;
    private double floodRate;
    private ushort floodSpct;
    /// <summary>
    /// Thr strings are stored exactly as received; no code in this class checks them against the
    /// pattern in FloodThrMeta.
    /// </summary>
    private string floodThr;
    /// <summary>
    /// The Tr fields are the only signed counters. An attribute such as "-5" loads into them, while
    /// the same text sent to a ulong field makes XmlConvert.ToUInt64 throw OverflowException and
    /// lands in xtraProperty instead.
    /// </summary>
    private long floodTr;
    /// <summary>
    /// index is the naming value: MakeRn formats it into the relative name, and IndexMeta is the
    /// only property meta with AccessType.Naming.
    /// </summary>
    private ushort index;
    private uint lastCollOffset;
    /// <summary>
    /// modTs, repIntvEnd and repIntvStart stay as text; this class never parses them into DateTime.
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
    /// MarkDirty copies this mask into the inherited dirtyMask0. The class has no setters and no
    /// per-field masks, so nothing here sets or clears single bits.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;
    
    /// <summary>
    /// Each property meta pairs the public property name with its XML attribute name, CLR type,
    /// version and access type. The three positional arguments after access are null for the
    /// numeric entries; only dn, rn and some string entries fill them.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    /// <summary>
    /// DnMeta and RnMeta are the only entries that pass the numbers 0u and 256u in the positions
    /// where the numeric entries pass null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    /// <summary>
    /// The pattern describes a comma-separated list of the threshold names it enumerates: up to 57
    /// name-plus-comma groups followed by at most one final name, so at most 58 names.
    /// FloodThrMeta, MulticastThrMeta and UnicastThrMeta share the same text.
    /// </summary>
    public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    /// <summary>
    /// This is the only property meta whose access type is Naming, matching the {index} placeholder
    /// in Meta's rn template.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    /// <summary>
    /// The pattern describes a four-digit year, month 01-12, day 00-31, hour 00-23, minutes and
    /// seconds, an optional three-digit fraction and an optional +hh:mm offset. Unlike every other
    /// entry, the array after the pattern is not empty here; it holds two literal words.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                "defaultValue", 
                "never"}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    /// <summary>
    /// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs but pass an empty array
    /// after it.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {
                "0-4294967295"});

    /// <summary>
    /// Status is the only ReadWrite property. Its pattern allows up to three of created, modified
    /// and deleted, separated by commas. LoadFromXml stores the raw value in the inherited status
    /// field.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {
                "0-4294967295"});

    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295"});

    /// <summary>
    /// Meta ties the class name, the XML element name and the rn template to the list of property
    /// metas. The template's {index} slot matches the text MakeRn produces. The object is marked
    /// OutputOnly, and admin is its single access privilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrPktsHist5min", "eqptIngrPktsHist5min", "HDeqptIngrPkts5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
                "admin"}, new AciPropertyMeta[] {
                CntMeta, 
                DnMeta, 
                FloodAvgMeta, 
                FloodCumMeta, 
                FloodMaxMeta, 
                FloodMinMeta, 
                FloodPerMeta, 
                FloodRateMeta, 
                FloodSpctMeta, 
                FloodThrMeta, 
                FloodTrMeta, 
                IndexMeta, 
                LastCollOffsetMeta, 
                ModTsMeta, 
                MulticastAvgMeta, 
                MulticastCumMeta, 
                MulticastMaxMeta, 
                MulticastMinMeta, 
                MulticastPerMeta, 
                MulticastRateMeta, 
                MulticastSpctMeta, 
                MulticastThrMeta, 
                MulticastTrMeta, 
                RepIntvEndMeta, 
                RepIntvStartMeta, 
                RnMeta, 
                StatusMeta, 
                UnicastAvgMeta, 
                UnicastCumMeta, 
                UnicastMaxMeta, 
                UnicastMinMeta, 
                UnicastPerMeta, 
                UnicastRateMeta, 
                UnicastSpctMeta, 
                UnicastThrMeta, 
                UnicastTrMeta}
);

    /// <summary>
    /// This is a separate array from the one passed to Meta, so changing an element here leaves
    /// Meta's privilege list unchanged.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {
            "admin"};

    private static System.Collections.Generic.Dictionary<string,int> propertyIndex;
    
    /// <summary>
    /// Leaves every number at zero and every string at null until LoadFromXml assigns them.
    /// </summary>
    public EqptIngrPktsHist5min() {
    }
    /// <summary>
    /// Links both directions: the object records its parent first, then adds itself to the parent's
    /// collection. A null pMo throws NullReferenceException at the latest when AddManagedObject is
    /// called on it.
    /// </summary>
    public EqptIngrPktsHist5min(ManagedObject pMo) {SetParentManagedObject(pMo);pMo.AddManagedObject(this);
    }
    
    /// <summary>
    /// Overwrites dirtyMask0 with FLD_MASK0 instead of adding bits to it, so any earlier mask value
    /// is replaced.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    protected internal string ChildAction {
        get {
            return childAction;
        }
    }
    
    /// <summary>
    /// Reads the field only; on a fresh object that has not been loaded, this returns zero.
    /// </summary>
    public ushort Cnt {
        get {
            return cnt;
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

    /// <summary>
    /// Returns the raw attribute text, or null if the loaded element had no floodThr attribute.
    /// </summary>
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
    /// A fresh object reports index 0, so MakeRn on it yields the suffix 0.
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

    /// <summary>
    /// Returned as loaded; parsing is left to the caller.
    /// </summary>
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

    /// <summary>
    /// Same raw-string behavior as FloodThr: null when the attribute was absent.
    /// </summary>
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

    /// <summary>
    /// Exposed as the raw attribute text; any conversion to a time value happens in the caller.
    /// </summary>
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

    /// <summary>
    /// Returns the stored string unchanged, with no check against UnicastThrMeta's pattern.
    /// </summary>
    public string UnicastThr {
        get {
            return unicastThr;
        }
    }

    /// <summary>
    /// Signed, unlike the other unicast counters, because LoadFromXml parses it with ToInt64.
    /// </summary>
    public long UnicastTr {
        get {
            return unicastTr;
        }
    }


    /// <summary>
    /// Only appends to the inherited child collection; this method does not call
    /// SetParentManagedObject. An mo that is not an AciBase throws InvalidCastException at the
    /// cast.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }


    /// <summary>
    /// Uses the fixed element name "eqptIngrPktsHist5min", which matches the XML name registered in
    /// Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "eqptIngrPktsHist5min", option);
    }

    /// <summary>
    /// Writes one element named localName, with attributes, then children, then the end tag. The
    /// option decides how much of that is written.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // With Dirty, an object that IsDirty reports as clean writes nothing at all, not even its
        // children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        // Every attribute block below checks for All. Any other option, including Dirty on a dirty
        // object, produces an element with no attributes that holds only what childWriteXml adds.
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All) {
            // Numbers go through XmlConvert, which formats them culture-invariantly, so the text
            // reads back with the matching XmlConvert.To call in LoadFromXml.
            w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodThr", this.floodThr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("index", XmlConvert.ToString(this.index));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastThr", this.multicastThr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
        }
        if (option == WriteXmlOption.All) {
            // When rn is empty but dn is set, rn is derived from dn. The regex keeps a bracket
            // depth counter and removes everything up to the last slash that is outside square
            // brackets. "topology/pod-1/sys/HDeqptIngrPkts5min-0" becomes "HDeqptIngrPkts5min-0",
            // and "a/b-[c/d]" becomes "b-[c/d]" because the inner slash sits inside brackets. A dn
            // without such a slash is written unchanged.
            w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ?                Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :                 this.rn));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", this.status);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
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
        // Children are written before WriteEndElement, so they nest inside this element.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// The reader must be positioned on this object's start tag. When the method returns normally,
    /// the reader is on this element's end tag or, for an empty element, still among its
    /// attributes.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        bool isEmptyElement;
        // Captured before moving to the attributes, because on an attribute node IsEmptyElement
        // reports false, and an empty element would then fall into the child loop.
        isEmptyElement = r.IsEmptyElement;
        // The handle is stored first and passed unchanged to every child created below.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            // Any exception from a conversion or from xtraProperty.Add is caught per attribute, so
            // one bad value does not stop the rest from loading.
            try {
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // XmlConvert.ToUInt16 throws OverflowException for text such as "70000".
                        // The catch below then stores the raw text, and cnt keeps its earlier
                        // value.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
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
                        // Accepts INF, -INF and NaN as well as ordinary numbers. Text such as
                        // "abc" throws FormatException and is diverted to xtraProperty.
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
                    case "index":
                        this.index = XmlConvert.ToUInt16(r.Value);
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
                    case "rn":
                        // The dn fallback works only if the dn attribute came earlier in the
                        // element. If rn arrives first with an empty value, dn is still unset at
                        // this point and rn stays the empty string.
                        this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ?                             Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :                             r.Value);
                        break;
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
                    case "unicastSpct":
                        this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unicastThr":
                        this.unicastThr = r.Value;
                        break;
                    case "unicastTr":
                        this.unicastTr = XmlConvert.ToInt64(r.Value);
                        break;
                    // Attributes this class does not know are kept under the key
                    // Utils.FirstCharUpper(r.Name), so they are not lost.
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // Runs for a failed conversion or a failed Add. The raw text goes in through
                    // the indexer, which is the same assignment the default case would have made,
                    // and the typed field keeps its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
        }
        // An element written as a self-closing tag has no children, so there is nothing more to
        // read.
        if (isEmptyElement) {
            return;
        }
        // After the attributes, Read moves on to the element's content.
        while (r.Read()) {
            // Each nested LoadFromXml reads through its own end tag, so the first end tag this
            // loop meets closes this element.
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            // Text, whitespace and comment nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // The element name alone chooses the child type. The child is added before it loads,
            // so it stays in the collection even if its own LoadFromXml throws partway.
            AciBase _value = ClassFactory.CreateObject(r.Name);
            child.Add(_value);
            _value.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// (Creator Rn) Relative name of myself
    /// </summary>
    public override string MakeRn() {
        // With index 7 this returns "HDeqptIngrPkts5min-7", the same shape as Meta's template with
        // {index} filled in.
        return string.Format(@"HDeqptIngrPkts5min-{0}", index.ToString());
    }

    /// <summary>
    /// Containment list
    /// </summary>
    public string MakePDn() {
        // The format string has no placeholders, so this always returns the literal text None,
        // whatever the object's state.
        return string.Format(@"None");
    }
}
}
