/*
 * Holds one read-only set of layer-2 ingress packet statistics in four groups (drop, flood,
 * multicast, unicast), each with cumulative, periodic, rate, suspect-count, threshold-flag, trend
 * and trend-base values, plus a count, a collection offset and interval timestamps. LoadFromXml is
 * the only code here that sets these fields. It copies each XML attribute into its field, parses
 * numbers with XmlConvert, sends unknown or unparseable attributes to xtraProperty, and builds
 * nested elements into child objects through ClassFactory. WriteXml does the reverse: it emits the
 * same attribute names under the element "l2IngrPktsAg1w", followed by the children. The static
 * meta fields describe each property's XML name, CLR type and pattern, and MarkDirty sets the
 * inherited mask that WriteXml's Dirty mode checks.
 */
using System.Xml;

namespace Calranex.Aci
{
/**
Layer 2 Ingress Packet counter with the aggregated traffic statistics

Meta Information for ClassId l2IngrPktsAg1w
*/
public class L2IngrPktsAg1w : ManagedObject
{
    /// <summary>
    /// Raw text of the childAction attribute, read and written verbatim with no pattern check; it
    /// is exposed only through the protected internal ChildAction getter.
    /// </summary>
    private string childAction;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt16, so negative text or a value above 65535 fails to parse. The
    /// field then keeps its previous value, and the raw text goes to xtraProperty (see
    /// LoadFromXml).
    /// </summary>
    private ushort cnt;
    /// <summary>
    /// The drop group has seven fields: Cum, Per and TrBase as ulong, Rate as double, Spct as
    /// ushort, Thr as string and Tr as long. The flood, multicast and unicast groups below repeat
    /// the same seven types in the same order.
    /// </summary>
    private ulong dropCum;
    private ulong dropPer;
    private double dropRate;
    private ushort dropSpct;
    /// <summary>
    /// Kept as the raw comma-separated flag text. DropThrMeta's pattern describes the allowed form,
    /// but LoadFromXml stores whatever string arrives.
    /// </summary>
    private string dropThr;
    private long dropTr;
    private ulong dropTrBase;
    /// <summary>
    /// Flood fields follow the drop layout exactly; each is filled only from its own floodXxx
    /// attribute, and no code here derives one field from another.
    /// </summary>
    private ulong floodCum;
    private ulong floodPer;
    private double floodRate;
    private ushort floodSpct;
    private string floodThr;
    private long floodTr;
    private ulong floodTrBase;
    /// <summary>
    /// A uint, so parsing rejects negative text and values above 4294967295.
    /// </summary>
    private uint lastCollOffset;
    /// <summary>
    /// modTs and the two interval bounds are strings, not DateTime. They are copied verbatim on
    /// read and write, so no time-zone conversion or reformatting happens in this class.
    /// </summary>
    private string modTs;
    private ulong multicastCum;
    private ulong multicastPer;
    private double multicastRate;
    private ushort multicastSpct;
    private string multicastThr;
    private long multicastTr;
    private ulong multicastTrBase;
    private string repIntvEnd;
    private string repIntvStart;
    private ulong unicastCum;
    private ulong unicastPer;
    private double unicastRate;
    private ushort unicastSpct;
    private string unicastThr;
    private long unicastTr;
    private ulong unicastTrBase;
    /// <summary>
    /// Leaves every field at its CLR default (0, 0.0 or null) until LoadFromXml fills it in.
    /// </summary>
    public L2IngrPktsAg1w() : base() {}
    /// <summary>
    /// Links both ways: this object records pMo as its parent, and then pMo lists this object. A
    /// null pMo ends in a NullReferenceException at the AddManagedObject call.
    /// </summary>
    public L2IngrPktsAg1w(ManagedObject pMo) : base() {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this); 
    }
    
    /// <summary>
    /// Bits 0 through 3 are set, so FLD_MASK0 equals 15 (1 + 2 + 4 + 8).
    /// </summary>
    private const uint FLD_MASK0 = (1<<0) 
        | (1<<1) 
        | (1<<2) 
        | (1<<3);
    
    /// <summary>
    /// Assigns 15 to dirtyMask0 instead of OR-ing into it, so any other bits previously set in that
    /// mask are cleared. WriteXml in Dirty mode calls IsDirty before writing anything.
    /// </summary>
    public override void MarkDirty ()
    {
        dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    /// The only way to read childAction from outside this class; protected internal limits it to
    /// this assembly and derived types. None of the properties in this class has a setter.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return childAction;
        }
    }
    
    /// <summary>
    /// Number Instances
    /// </summary>
    public ushort Cnt
    {
        // Comes only from the cnt attribute in LoadFromXml and stays 0 on a new object until then.
        get
        {
            return cnt;
        }
    }
    
    /// <summary>
    /// Cumulative/cumulative
    /// </summary>
    public ulong DropCum
    {
        get
        {
            // The cumulative and periodic counters are not linked by any code here; each is just
            // the value parsed from its own attribute.
            return dropCum;
        }
    }
    
    /// <summary>
    /// Periodic/Periodic
    /// </summary>
    public ulong DropPer
    {
        get
        {
            return dropPer;
        }
    }
    
    /// <summary>
    /// Rate/Rate
    /// </summary>
    public double DropRate
    {
        get
        {
            // The rate is stored as received; nothing in this class computes it from the Per or
            // Cum values.
            return dropRate;
        }
    }
    
    /// <summary>
    /// Suspect Count/Suspect Count
    /// </summary>
    public ushort DropSpct
    {
        get
        {
            return dropSpct;
        }
    }
    
    /// <summary>
    /// Thresholded Flags
    /// </summary>
    public string DropThr
    {
        get
        {
            return dropThr;
        }
    }
    
    /// <summary>
    /// Trend/Trend
    /// </summary>
    public long DropTr
    {
        get
        {
            // A signed long, unlike the ulong counters, so a negative value read from the dropTr
            // attribute is kept as is.
            return dropTr;
        }
    }
    
    /// <summary>
    /// Trend Base/Trend Base
    /// </summary>
    public ulong DropTrBase
    {
        get
        {
            // Unsigned, unlike DropTr, so this base value can never be negative after a successful
            // parse.
            return dropTrBase;
        }
    }
    
    /// <summary>
    /// Cumulative/cumulative
    /// </summary>
    public ulong FloodCum
    {
        get
        {
            return floodCum;
        }
    }
    
    /// <summary>
    /// Periodic/Periodic
    /// </summary>
    public ulong FloodPer
    {
        get
        {
            return floodPer;
        }
    }
    
    /// <summary>
    /// Rate/Rate
    /// </summary>
    public double FloodRate
    {
        get
        {
            return floodRate;
        }
    }
    
    /// <summary>
    /// Suspect Count/Suspect Count
    /// </summary>
    public ushort FloodSpct
    {
        get
        {
            return floodSpct;
        }
    }
    
    /// <summary>
    /// Thresholded Flags
    /// </summary>
    public string FloodThr
    {
        get
        {
            return floodThr;
        }
    }
    
    /// <summary>
    /// Trend/Trend
    /// </summary>
    public long FloodTr
    {
        get
        {
            return floodTr;
        }
    }
    
    /// <summary>
    /// Trend Base/Trend Base
    /// </summary>
    public ulong FloodTrBase
    {
        get
        {
            return floodTrBase;
        }
    }
    
    /// <summary>
    /// Collection Offset/Collection Offset
    /// </summary>
    public uint LastCollOffset
    {
        get
        {
            return lastCollOffset;
        }
    }

    /// <summary>
    /// Meta information for the Modification Timestamp property (modTs).
    ///
    /// The modification timestamp property value in the management information tree 
    /// (where MO is located). This property when not specified defaults to creation 
    /// timestamp.
    /// </summary>
    public string ModTs
    {
        get
        {
            // Returns the string exactly as received, so callers that need a time value must parse
            // it themselves. It is null until a modTs attribute has been read.
            return modTs;
        }
    }
    
    /// <summary>
    /// Cumulative/cumulative
    /// </summary>
    public ulong MulticastCum
    {
        get
        {
            return multicastCum;
        }
    }
    
    /// <summary>
    /// Periodic/Periodic
    /// </summary>
    public ulong MulticastPer
    {
        get
        {
            return multicastPer;
        }
    }
    
    /// <summary>
    /// Rate/Rate
    /// </summary>
    public double MulticastRate
    {
        get
        {
            return multicastRate;
        }
    }
    
    /// <summary>
    /// Suspect Count/Suspect Count
    /// </summary>
    public ushort MulticastSpct
    {
        get
        {
            return multicastSpct;
        }
    }
    
    /// <summary>
    /// Thresholded Flags
    /// </summary>
    public string MulticastThr
    {
        get
        {
            return multicastThr;
        }
    }
    
    /// <summary>
    /// Trend/Trend
    /// </summary>
    public long MulticastTr
    {
        get
        {
            return multicastTr;
        }
    }
    
    /// <summary>
    /// Trend Base/Trend Base
    /// </summary>
    public ulong MulticastTrBase
    {
        get
        {
            return multicastTrBase;
        }
    }
    
    /// <summary>
    /// End/End
    /// </summary>
    public string RepIntvEnd
    {
        get
        {
            // Stored as text matching RepIntvEndMeta's timestamp pattern only if the source sent
            // it that way, since nothing here validates it.
            return repIntvEnd;
        }
    }
    
    /// <summary>
    /// Start/Start
    /// </summary>
    public string RepIntvStart
    {
        get
        {
            return repIntvStart;
        }
    }
    
    /// <summary>
    /// Cumulative/cumulative
    /// </summary>
    public ulong UnicastCum
    {
        get
        {
            return unicastCum;
        }
    }
    
    /// <summary>
    /// Periodic/Periodic
    /// </summary>
    public ulong UnicastPer
    {
        get
        {
            return unicastPer;
        }
    }
    
    /// <summary>
    /// Rate/Rate
    /// </summary>
    public double UnicastRate
    {
        get
        {
            return unicastRate;
        }
    }
    
    /// <summary>
    /// Suspect Count/Suspect Count
    /// </summary>
    public ushort UnicastSpct
    {
        get
        {
            return unicastSpct;
        }
    }
    
    /// <summary>
    /// Thresholded Flags
    /// </summary>
    public string UnicastThr
    {
        get
        {
            return unicastThr;
        }
    }
    
    /// <summary>
    /// Trend/Trend
    /// </summary>
    public long UnicastTr
    {
        get
        {
            return unicastTr;
        }
    }
    
    /// <summary>
    /// Trend Base/Trend Base
    /// </summary>
    public ulong UnicastTrBase
    {
        get
        {
            return unicastTrBase;
        }
    }

    /// <summary>
    /// Casts to AciBase before adding to the inherited child list, so a ManagedObject that is not
    /// an AciBase throws InvalidCastException and nothing is added. Unlike the parenting
    /// constructor, this method does not set the child's parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase) mo);
    }
    
    /// <summary>
    /// Holds one privilege name, "admin", the same list that is given to Meta below.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {"admin"};
    /// <summary>
    /// Each AciPropertyMeta pairs a .NET property name with its XML attribute name (for example
    /// "Cnt" and "cnt") and a CLR type that matches the XmlConvert call used for that attribute in
    /// LoadFromXml. Every meta here passes the same version constant and the same range text.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Dn and Rn are the only metas that pass 0 and 256 in the two numeric slots the others leave
    /// null. Both describe the inherited dn and rn rather than fields declared in this class.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern accepts a comma-separated list: up to 57 "name," items followed by at most one
    /// final name, so up to 58 flag names in all. For example, "periodicWarn,rateHigh" matches as
    /// one repeated item plus a final item. The flood, multicast and unicast Thr metas repeat the
    /// same pattern.
    /// </summary>
    public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern expects a date, a "T", a time, an optional three-digit fraction and an optional
    /// offset written with "+". Only ModTs lists "defaultValue" and "never" in the array that the
    /// RepIntv metas leave empty.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The only ReadWrite property meta. Its pattern allows up to three of created, modified and
    /// deleted joined by commas, for example "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Class-level metadata: the element name "l2IngrPktsAg1w" (the same name WriteXml uses),
    /// access type OutputOnly, the "admin" privilege, and all 36 property metas in alphabetical
    /// order. childAction is written and read as an attribute but has no meta in this list.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsAg1w", "l2IngrPktsAg1w", "CDl2IngrPktsAg1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropCumMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodCumMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastCumMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastCumMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta});
    
    /// <summary>
    /// string.Format returns a format string that has no placeholders unchanged, so this always
    /// yields the literal "None", whatever dn or the parent is.
    /// </summary>
    public string MakePDn() {
        return (string.Format("None"));    
    }

    /// <summary>
    /// Convenience overload that uses "l2IngrPktsAg1w" as the element name, matching Meta; the
    /// other overload writes the same content under any element name the caller chooses.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "l2IngrPktsAg1w", option);
    }

    /// <summary>
    /// Writes one element whose attributes are this object's fields, then the children through
    /// childWriteXml, then closes the element. With Dirty and a clean object nothing is written at
    /// all, not even an empty element. In every other case the start and end tags are written.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;
        w.WriteStartElement(localName);
        // Every attribute below is gated on option == All. So for Dirty on a dirty object, or for
        // any other option, the element carries no attributes and only the children are written
        // inside it.
        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All)
        {
            // Numbers go through XmlConvert, so their text does not depend on the current culture;
            // LoadFromXml parses each one back with the matching XmlConvert.To... call.
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
        }
        if (option == WriteXmlOption.All)
        {
            // dn is inherited rather than declared here and is written as the stored string.
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropThr", dropThr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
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
            w.WriteAttributeString("floodThr", floodThr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("floodTrBase", XmlConvert.ToString(floodTrBase));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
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
            w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(multicastTrBase));
        }
        if (option == WriteXmlOption.All)
        {
            // The interval bounds go out as the stored strings, so whatever format arrived through
            // LoadFromXml is written back unchanged.
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("repIntvStart", repIntvStart);
        }
        if (option == WriteXmlOption.All)
        {
            // When rn is empty but dn is set, rn is derived from dn. The anchored regex greedily
            // consumes characters while counting '[' and ']' with a balancing group, and accepts a
            // '/' only at bracket depth zero, so everything up to the last such slash is removed.
            // So dn "topology/pod-1/node-101" gives "node-101", and "uni/tn-a/ap-[x/y]" gives
            // "ap-[x/y]" because the bracketed slash is skipped. A dn with no depth-zero slash is
            // written unchanged. The stored rn field itself is not changed.
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn
            );
        }
        if (option == WriteXmlOption.All)
        {
            // status is inherited and written as-is.
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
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
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));
        }
        // Children are written after all attributes, because an XmlWriter cannot add attributes to
        // an element once child content has started. childWriteXml receives the same option.
        childWriteXml(w, option);
        // Closes the element opened earlier. Every path past the early return reaches this line,
        // so the start and end tags stay balanced unless a write throws.
        w.WriteEndElement();
    }

    /// <summary>
    /// Reads the current element in two passes: first every attribute into its matching field, then
    /// each nested element as a new child object. Attributes that are absent leave their fields
    /// unchanged, so calling this on an object that already holds values merges into it rather than
    /// resetting it. Afterwards the reader sits on this element's end tag, or for an empty element
    /// on its last attribute.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before the attribute loop, because once the reader moves onto an attribute,
        // IsEmptyElement no longer describes the element. It decides below whether any child nodes
        // are read.
        bool wasEmpty = r.IsEmptyElement;
        // The same handle is stored here and passed to every child's LoadFromXml, so the whole
        // loaded tree shares one handle (null when none is given).
        SetHandle(Acihandle);
        // MoveToNextAttribute visits each attribute once in document order and returns false after
        // the last one, leaving the reader where it was.
        while (r.MoveToNextAttribute())
        {
            // The try wraps each attribute separately, so one bad value does not stop the
            // remaining attributes from loading.
            try {
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "cnt":
                        // For example, cnt="70000" overflows a ushort, so ToUInt16 throws: cnt
                        // keeps its old value and the catch stores "70000" instead.
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        dn = r.Value;
                        // The dn set here is what the rn case below uses when rn is empty, but
                        // only if the dn attribute comes before rn.
                        break;
                    case "dropCum":
                        dropCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropPer":
                        dropPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropRate":
                        dropRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "dropSpct":
                        dropSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dropThr":
                        dropThr = r.Value;
                        break;
                    case "dropTr":
                        // ToInt64 accepts a leading minus sign, which the ToUInt64 calls for the
                        // ulong fields reject, so only the Tr fields can load negative values.
                        dropTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "dropTrBase":
                        dropTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodCum":
                        floodCum = XmlConvert.ToUInt64(r.Value);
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
                        // Threshold flags are stored without checking them against FloodThrMeta's
                        // pattern.
                        floodThr = r.Value;
                        break;
                    case "floodTr":
                        floodTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "floodTrBase":
                        floodTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "lastCollOffset":
                        lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "multicastCum":
                        multicastCum = XmlConvert.ToUInt64(r.Value);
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
                    case "multicastTrBase":
                        multicastTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "repIntvEnd":
                        repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        repIntvStart = r.Value;
                        break;
                    case "rn":
                        // The same dn-to-rn derivation as in WriteXml, but it uses dn as set so
                        // far. If the rn attribute comes before dn, an earlier dn value is used;
                        // if dn is still null, rn is set to the empty value.
                        rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "unicastCum":
                        unicastCum = XmlConvert.ToUInt64(r.Value);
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
                        // Attributes not matched above are kept as strings in xtraProperty, keyed
                        // by the name after Utils.FirstCharUpper, so they are not lost.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch {
                // Runs when a parse throws, or when the Add in the default case throws. It writes
                // the raw text through the indexer under the same adjusted name.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no content and no end tag, so reading further would consume the
        // parent's following nodes.
        if (wasEmpty) return;
        // Read first moves off the attributes to the first content node. The loop ends at the
        // first EndElement, which is this element's own as long as each child's LoadFromXml, like
        // this one, stops on its own end tag.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) return;
            // Text, whitespace, comments and other non-element nodes are skipped.
            if (r.NodeType != XmlNodeType.Element) continue;
            // The element name selects the type through ClassFactory; the cast throws
            // InvalidCastException if the created object is not an AciBase.
            AciBase acibase = (AciBase)ClassFactory.CreateObject(r.Name);
            // The child is added before it loads, so it is already in the list even if its own
            // loading throws partway through.
            child.Add(acibase);
            // Recursion: the child reads its own attributes and descendants from the same reader
            // with the same handle. The child's parent link is not set here.
            acibase.LoadFromXml(r, Acihandle);
        }
    }
}

}
