/*
 * Holds one record of unicast and unclassified byte counters, with their threshold flags and
 * interval times, as a node in a managed-object tree, and turns it to and from XML. LoadFromXml
 * fills the private fields from the element's attributes and parses numbers with XmlConvert.
 * Attributes it does not know, or cannot convert, go into xtraProperty, and each nested element
 * becomes a child object built by ClassFactory. WriteXml writes the same attributes back in the
 * same form and then the children. The static meta objects describe each attribute's type, access
 * and allowed text, and MakeRn builds the relative name from index.
 */
namespace Calranex.Aci {

using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml;

/// <summary>
/// Read-only record: no public property has a setter and Meta marks the class OutputOnly, so the
/// counter fields change only through LoadFromXml. Index is the only property with Naming access,
/// and it alone feeds MakeRn.
/// </summary>
public class EqptIngrUnkBytesHist15min : ManagedObject {
    /// <summary>
    /// Same single privilege, admin, that Meta lists in its privilege array.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin"}
;

    /// <summary>
    /// Backing fields for the getters below. Each is set only in LoadFromXml and written by
    /// WriteXml under an attribute named like the field. Strings stay null and numbers stay 0 until
    /// their attribute is read; dn, rn and status come from the base class, since the class is not
    /// partial and does not declare them.
    /// </summary>
    private string childAction;
    private ushort cnt;
    private ushort index;
    private uint lastCollOffset;
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    private ulong unclassifiedAvg;
    private ulong unclassifiedCum;
    private ulong unclassifiedMax;
    private ulong unclassifiedMin;
    private ulong unclassifiedPer;
    private double unclassifiedRate;
    private ushort unclassifiedSpct;
    private string unclassifiedThr;
    /// <summary>
    /// The two trend fields are the only signed counters, so they accept negative values through
    /// XmlConvert.ToInt64, while the unsigned parsers used for the other counters throw on them.
    /// </summary>
    private long unclassifiedTr;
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
    /// Assigned to dirtyMask0 by MarkDirty, setting its low four bits; nothing else in this class
    /// reads it.
    /// </summary>
    private const uint FLD_MASK0 = 0x0fu;

    private static Dictionary<string, int> propertyIndex;

#region Property Info
    /// <summary>
    /// Arguments in order: C# name, XML attribute name, CLR type, version, access type, two
    /// optional values that only Dn and Rn fill (0 and 256), an optional regex, a named-value list
    /// and a range list. Every entry here carries the same range string.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta (
        "Cnt",
        "cnt",
        typeof(ushort),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[]{},
        new string[]{"0-4294967295"}
        );
    /// <summary>
    /// Dn and Rn have no field in this class; they describe the base fields dn and rn that
    /// LoadFromXml and WriteXml use.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta (
        "Dn",
        "dn",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0,
        256,
        null,
        new string[]{},
        new string[]{"0-4294967295"}
        );
    /// <summary>
    /// Index fills the {index} slot of the rn template in Meta and the format in MakeRn.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta (
        "Index",
        "index",
        typeof(ushort),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.Naming,
        null,
        null,
        null,
        new string[]{},
        new string[]{"0-4294967295"}
        );
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta (
        "LastCollOffset",
        "lastCollOffset",
        typeof(uint),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[]{},
        new string[]{"0-4294967295"}
        );
    /// <summary>
    /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, minutes
    /// and seconds 00 to 59, an optional three-digit fraction and an optional +hh:mm offset, with
    /// plus as the only sign. The named-value list pairs defaultValue with never, text that holds
    /// no digits and so cannot match the pattern.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta (
        "ModTs",
        "modTs",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        new string[]{"defaultValue","never"},
        new string[]{"0-4294967295"}
        );
    /// <summary>
    /// Same timestamp pattern as ModTsMeta, with no named default; RepIntvStartMeta repeats it.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta (
        "RepIntvEnd",
        "repIntvEnd",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        new string[]{},
        new string[]{"0-4294967295"}
        );
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta (
        "RepIntvStart",
        "repIntvStart",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        new string[]{},
        new string[]{"0-4294967295"}
        );
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta (
        "Rn",
        "rn",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0,
        256,
        null,
        new string[]{},
        new string[]{"0-4294967295"}
        );
    /// <summary>
    /// Status is the only ReadWrite property. The pattern takes up to three of created, modified
    /// and deleted joined by commas, such as created,modified, and also matches an empty string,
    /// since every part is optional.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta (
        "Status",
        "status",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadWrite,
        null,
        null,
        @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
        new string[]{},
        new string[]{"0-4294967295"}
        );
    public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta (
        "UnclassifiedAvg",
        "unclassifiedAvg",
        typeof(ulong),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[]{},
        new string[]{"0-4294967295"}
        );
    public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta (
        "UnclassifiedCum",
        "unclassifiedCum",
        typeof(ulong),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[]{},
        new string[]{"0-4294967295"}
        );
    public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta (
        "UnclassifiedMax",
        "unclassifiedMax",
        typeof(ulong),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[]{},
        new string[]{"0-4294967295"}
        );
    public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta (
        "UnclassifiedMin",
        "unclassifiedMin",
        typeof(ulong),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[]{},
        new string[]{"0-4294967295"}
        );
    public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta (
        "UnclassifiedPer",
        "unclassifiedPer",
        typeof(ulong),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[]{},
        new string[]{"0-4294967295"}
        );
    public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta (
        "UnclassifiedRate",
        "unclassifiedRate",
        typeof(double),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[]{},
        new string[]{"0-4294967295"}
        );
    public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta (
        "UnclassifiedSpct",
        "unclassifiedSpct",
        typeof(ushort),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[]{},
        new string[]{"0-4294967295"}
        );
    /// <summary>
    /// A comma-separated list of threshold flags. There are 58 names: eight statistic prefixes
    /// (cumulative, periodic, min, max, avg, rate, trend, lastReading) times seven levels (Warn,
    /// Crit, Low, Major, High, Recovering, Minor) give 56, plus defaultValue and unspecified. Up to
    /// 57 comma-ended items plus one final item lets all 58 appear at once; the empty string also
    /// matches.
    /// </summary>
    public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta (
        "UnclassifiedThr",
        "unclassifiedThr",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
        new string[]{},
        new string[]{"0-4294967295"}
        );
    public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta (
        "UnclassifiedTr",
        "unclassifiedTr",
        typeof(long),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[]{},
        new string[]{"0-4294967295"}
        );
    public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta (
        "UnicastAvg",
        "unicastAvg",
        typeof(ulong),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[]{},
        new string[]{"0-4294967295"}
        );
    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta (
        "UnicastCum",
        "unicastCum",
        typeof(ulong),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[]{},
        new string[]{"0-4294967295"}
        );
    public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta (
        "UnicastMax",
        "unicastMax",
        typeof(ulong),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[]{},
        new string[]{"0-4294967295"}
        );
    public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta (
        "UnicastMin",
        "unicastMin",
        typeof(ulong),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[]{},
        new string[]{"0-4294967295"}
        );
    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta (
        "UnicastPer",
        "unicastPer",
        typeof(ulong),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[]{},
        new string[]{"0-4294967295"}
        );
    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta (
        "UnicastRate",
        "unicastRate",
        typeof(double),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[]{},
        new string[]{"0-4294967295"}
        );
    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta (
        "UnicastSpct",
        "unicastSpct",
        typeof(ushort),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[]{},
        new string[]{"0-4294967295"}
        );
    /// <summary>
    /// Same 58-name flag list as UnclassifiedThrMeta.
    /// </summary>
    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta (
        "UnicastThr",
        "unicastThr",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
        new string[]{},
        new string[]{"0-4294967295"}
        );
    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta (
        "UnicastTr",
        "unicastTr",
        typeof(long),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[]{},
        new string[]{"0-4294967295"}
        );

    /// <summary>
    /// Arguments: class name, the XML element name WriteXml uses, the rn template whose {index}
    /// slot MakeRn fills, version, OutputOnly access, an empty string array, the privilege list
    /// matching AccessPrivilege, and all 27 property metas in alphabetical order. A new property
    /// needs a field, a meta here, a case in LoadFromXml and a block in WriteXml, or it will not
    /// round-trip.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta (
        "EqptIngrUnkBytesHist15min",
        "eqptIngrUnkBytesHist15min",
        "HDeqptIngrUnkBytes15min-{index}",
        _VersionMeta.Version102j,
        AciMoMeta.AccessType.OutputOnly,
        new string[]{},
        new string[]{"admin"},
        new AciPropertyMeta[]{
            CntMeta,
            DnMeta,
            IndexMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta,
            UnclassifiedAvgMeta,
            UnclassifiedCumMeta,
            UnclassifiedMaxMeta,
            UnclassifiedMinMeta,
            UnclassifiedPerMeta,
            UnclassifiedRateMeta,
            UnclassifiedSpctMeta,
            UnclassifiedThrMeta,
            UnclassifiedTrMeta,
            UnicastAvgMeta,
            UnicastCumMeta,
            UnicastMaxMeta,
            UnicastMinMeta,
            UnicastPerMeta,
            UnicastRateMeta,
            UnicastSpctMeta,
            UnicastThrMeta,
            UnicastTrMeta
        }
        );

#endregion

#region Constructors

    /// <summary>
    /// Leaves every field at its default and sets no parent until something else links the object.
    /// </summary>
    public EqptIngrUnkBytesHist15min () {
    }

    /// <summary>
    /// Links both ways: the parent is recorded on this object first, then this object is added to
    /// the parent. pMo must not be null, since AddManagedObject is called on it.
    /// </summary>
    public EqptIngrUnkBytesHist15min (ManagedObject pMo) {
        SetParentManagedObject (pMo);
        pMo.AddManagedObject (this);
    }
#endregion // Constructors

#region Property Access

    /// <summary>
    /// Replaces dirtyMask0 with FLD_MASK0 instead of combining bits, so any earlier mask value is
    /// overwritten.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// No public getter; like the other fields, the value comes only from the childAction
    /// attribute.
    /// </summary>
    protected internal string ChildAction {
        get {
            return childAction;
        }
    }
    // <summary>
    // Count - Type: ushort.
    // </summary>
    public ushort Cnt {
        // cnt is a ushort, so only 0 to 65535 parse. A negative value such as -1 throws in
        // XmlConvert.ToUInt16 and ends up in xtraProperty under Cnt.
        get {
            return cnt;
        }
    }
    // <summary>
    // Index - Type: ushort.
    // </summary>
    public ushort Index {
        get {
            return index;
        }
    }
    // <summary>
    // Indicates when the counter was last updated - Type: uint.
    // </summary>
    public uint LastCollOffset {
        // Parsed with XmlConvert.ToUInt32, so it takes 0 to 4294967295.
        get {
            return lastCollOffset;
        }
    }
    // <summary>
    // Time stamp of last change to this object - Type: string, defaultValue: "never".
    // </summary>
    public string ModTs {
        // Kept as the raw attribute text; this class never parses it or checks it against the
        // ModTsMeta pattern.
        get {
            return modTs;
        }
    }
    // <summary>
    // End time of the collection interval - Type: string.
    // </summary>
    public string RepIntvEnd {
        get {
            return repIntvEnd;
        }
    }
    // <summary>
    // Start time of the collection interval - Type: string.
    // </summary>
    public string RepIntvStart {
        get {
            return repIntvStart;
        }
    }
    // <summary>
    // Unclassified traffic in bytes(Average Value) - Type: ulong.
    // </summary>
    public ulong UnclassifiedAvg {
        get {
            return unclassifiedAvg;
        }
    }
    // <summary>
    // Unclassified Traffic in bytes(Cumulative Value) - Type: ulong.
    // </summary>
    public ulong UnclassifiedCum {
        get {
            return unclassifiedCum;
        }
    }
    // <summary>
    // Unclassified Traffic in bytes(Maximum Value) - Type: ulong.
    // </summary>
    public ulong UnclassifiedMax {
        get {
            return unclassifiedMax;
        }
    }
    // <summary>
    // Unclassified Traffic in bytes(Minimum Value) - Type: ulong.
    // </summary>
    public ulong UnclassifiedMin {
        get {
            return unclassifiedMin;
        }
    }
    // <summary>
    // Unclassified Traffic in bytes(Periodic Value) - Type: ulong.
    // </summary>
    public ulong UnclassifiedPer {
        get {
            return unclassifiedPer;
        }
    }
    // <summary>
    // Unclassified Traffic in bytes(Rate of change since last sample) - Type: double.
    // </summary>
    public double UnclassifiedRate {
        get {
            return unclassifiedRate;
        }
    }
    // <summary>
    // Shows where the minimum, average, and maximum, periodic, cumulative traffic values fall in comparison to the thresholds that are defined in the monitoring policy - Type: ushort.
    // </summary>
    public ushort UnclassifiedSpct {
        get {
            return unclassifiedSpct;
        }
    }
    // <summary>
    // Shows which threshold crossings are exceeded - Type: string.
    // </summary>
    public string UnclassifiedThr {
        // Holds the comma-separated flag text exactly as received, without splitting it.
        get {
            return unclassifiedThr;
        }
    }
    // <summary>
    // Unclassified Traffic in bytes - Type: long.
    // </summary>
    public long UnclassifiedTr {
        get {
            return unclassifiedTr;
        }
    }
    // <summary>
    // Unicast traffic in bytes(Average Value) - Type: ulong.
    // </summary>
    public ulong UnicastAvg {
        get {
            return unicastAvg;
        }
    }
    // <summary>
    // Unicast Traffic in bytes(Cumulative Value) - Type: ulong.
    // </summary>
    public ulong UnicastCum {
        get {
            return unicastCum;
        }
    }
    // <summary>
    // Unicast Traffic in bytes(Maximum Value) - Type: ulong.
    // </summary>
    public ulong UnicastMax {
        get {
            return unicastMax;
        }
    }
    // <summary>
    // Unicast Traffic in bytes(Minimum Value) - Type: ulong.
    // </summary>
    public ulong UnicastMin {
        get {
            return unicastMin;
        }
    }
    // <summary>
    // Unicast Traffic in bytes(Periodic Value) - Type: ulong.
    // </summary>
    public ulong UnicastPer {
        get {
            return unicastPer;
        }
    }
    // <summary>
    // Unicast Traffic in bytes(Rate of change since last sample) - Type: double.
    // </summary>
    public double UnicastRate {
        get {
            return unicastRate;
        }
    }
    // <summary>
    // Shows where the minimum, average, and maximum, periodic, cumulative traffic values fall in comparison to the thresholds that are defined in the monitoring policy - Type: ushort.
    // </summary>
    public ushort UnicastSpct {
        get {
            return unicastSpct;
        }
    }
    // <summary>
    // Shows which threshold crossings are exceeded - Type: string.
    // </summary>
    public string UnicastThr {
        get {
            return unicastThr;
        }
    }
    // <summary>
    // Unicast Traffic in bytes - Type: long.
    // </summary>
    public long UnicastTr {
        get {
            return unicastTr;
        }
    }
#endregion // Properties

    /// <summary>
    /// Casts to AciBase, so mo must derive from it or the cast throws InvalidCastException. Unlike
    /// the parenting constructor, this only adds to child and sets no parent on mo.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase) mo);
    }

    /// <summary>
    /// Uses the element name listed in Meta, so the output can be read back by ClassFactory and
    /// LoadFromXml.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
        WriteXml(w, "eqptIngrUnkBytesHist15min", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
        // Under the Dirty option, an object that is not dirty writes nothing at all, not even its
        // element or its children.
        if (option == WriteXmlOption.Dirty && ! IsDirty()) {
            return;
        }
        w.WriteStartElement (localName);
        // Each attribute is written only under the All option, one block per attribute, starting
        // with childAction and then following the property meta order.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("childAction", childAction);
        }
        if (option == WriteXmlOption.All) {
            // XmlConvert gives culture-invariant text, so numbers round-trip through the
            // XmlConvert parsers in LoadFromXml whatever the current culture.
            w.WriteAttributeString ("cnt", XmlConvert.ToString(cnt));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("index", XmlConvert.ToString(index));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("lastCollOffset", XmlConvert.ToString(lastCollOffset));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("modTs", modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("repIntvEnd", repIntvEnd);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("repIntvStart", repIntvStart);
        }
        if (option == WriteXmlOption.All) {
            // When rn is empty and dn is set, rn is taken as dn minus everything up to the last
            // slash outside square brackets. The group d counts open brackets, and (?(d)(?!))
            // fails while one is unclosed. a/b/HDeqptIngrUnkBytes15min-7 gives
            // HDeqptIngrUnkBytes15min-7, and x/y-[a/b] gives y-[a/b]. A dn with no such slash has
            // no match and comes back whole. The rn field is not changed.
            w.WriteAttributeString ("rn", string.IsNullOrEmpty(rn) && ! string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (rn));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("status", status);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("unclassifiedAvg", XmlConvert.ToString(unclassifiedAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("unclassifiedCum", XmlConvert.ToString(unclassifiedCum));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("unclassifiedMax", XmlConvert.ToString(unclassifiedMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("unclassifiedMin", XmlConvert.ToString(unclassifiedMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("unclassifiedPer", XmlConvert.ToString(unclassifiedPer));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("unclassifiedRate", XmlConvert.ToString(unclassifiedRate));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("unclassifiedSpct", XmlConvert.ToString(unclassifiedSpct));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("unclassifiedThr", unclassifiedThr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("unclassifiedTr", XmlConvert.ToString(unclassifiedTr));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("unicastAvg", XmlConvert.ToString(unicastAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("unicastCum", XmlConvert.ToString(unicastCum));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("unicastMax", XmlConvert.ToString(unicastMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("unicastMin", XmlConvert.ToString(unicastMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("unicastPer", XmlConvert.ToString(unicastPer));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("unicastRate", XmlConvert.ToString(unicastRate));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("unicastSpct", XmlConvert.ToString(unicastSpct));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("unicastThr", unicastThr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString ("unicastTr", XmlConvert.ToString(unicastTr));
        }
        // Children come after all attributes and before the end tag, and receive the same option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
        // Read before moving onto attributes, because once the reader sits on an attribute
        // IsEmptyElement reports false.
        bool inEmpty =  r.IsEmptyElement;
        SetHandle (Acihandle);
        // Attributes are handled in document order. This matters for rn, which can be derived only
        // if dn came earlier or was already set.
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "cnt":
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "index":
                        // As a ushort, index limits MakeRn suffixes to 0 through 65535.
                        index = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lastCollOffset":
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
                        // An empty rn with a known dn becomes dn's last segment, using the same
                        // bracket-aware pattern as WriteXml; otherwise the attribute text is kept,
                        // even when empty.
                        rn = string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "unclassifiedAvg":
                        unclassifiedAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedCum":
                        unclassifiedCum = XmlConvert.ToUInt64(r.Value);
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
                        unclassifiedRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unclassifiedSpct":
                        unclassifiedSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unclassifiedThr":
                        unclassifiedThr = r.Value;
                        break;
                    case "unclassifiedTr":
                        unclassifiedTr = XmlConvert.ToInt64(r.Value);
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
                        // Unknown attributes are kept in xtraProperty under the name passed
                        // through Utils.FirstCharUpper, the same key form the catch uses.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                // A value that fails to convert is kept under its attribute name in xtraProperty
                // instead of failing the whole load. For example, cnt="70000" overflows ushort and
                // is stored as "Cnt"="70000", while cnt keeps its earlier value.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        if (inEmpty)
        {
            // A self-closing element has no content or end tag, so reading further would consume
            // nodes that belong to the parent.
            return;
        }
        // Reads the nodes after the attributes until this element's end tag, skipping text,
        // whitespace and other non-element nodes. The loop relies on each child's LoadFromXml
        // leaving the reader on that child's end tag, or on the child itself when it is empty, as
        // this method does, so the next Read reaches the following sibling.
        while (r.Read ()) {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }
            // The child's class is chosen from its element name. The child is added to child
            // before it loads, and it gets the same handle.
            var v = (AciBase)ClassFactory.CreateObject(r.Name);
            child.Add(v);
            v.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Fills the {index} slot of the Meta rn template: index 7 gives HDeqptIngrUnkBytes15min-7, the
    /// same text the rn pattern in WriteXml takes from the end of dn.
    /// </summary>
    public override string MakeRn() {
        return string.Format("HDeqptIngrUnkBytes15min-{0}", index.ToString());
    }

    public string MakePDn() {
        return string.Format("None");
    }

}
}
