/*
 * Holds three groups of counters named flood, multicast and unicast, plus naming, timestamp and
 * bookkeeping values, and converts them to and from XML. LoadFromXml fills the private fields from
 * an element's attributes and builds child objects from nested elements through ClassFactory.
 * WriteXml reads the same values back through the getters and writes them as attributes named by
 * the static AciPropertyMeta fields, then hands the children to childWriteXml. The public
 * properties have no setters, so LoadFromXml is the only member here that assigns the counter
 * fields. The static Meta object ties every property meta to the class and to the relative-name
 * format that MakeRn fills from Index.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace Calranex.Aci
{ 
  /// <summary>
  /// Uses the dn, rn, status, child, xtraProperty and dirtyMask0 members of ManagedObject alongside
  /// its own fields, so XML reading and writing here mixes inherited and local state.
  /// </summary>
  public class EqptIngrBytesHist1d : ManagedObject  
  {
    /// <summary>
    /// Leaves every number at zero and every string at null until LoadFromXml assigns them, so
    /// WriteXml on a fresh instance writes zeros and whatever XmlWriter does with null values.
    /// </summary>
    public EqptIngrBytesHist1d()
    {        
    }
    
    /// <summary>
    /// Links both directions in a fixed order: the parent reference is set on this object first,
    /// then the parent is asked to add it. A null pMo fails with a NullReferenceException at the
    /// AddManagedObject call at the latest.
    /// </summary>
    public EqptIngrBytesHist1d(ManagedObject pMo)
    {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    
    /// <summary>
    /// Overwrites the whole dirtyMask0 with FLD_MASK0 instead of setting single bits, so after this
    /// call IsDirty-based checks see the object as changed; WriteXml with WriteXmlOption.Dirty uses
    /// IsDirty to decide whether to write the element at all.
    /// </summary>
    public override void MarkDirty()
    {
        this.dirtyMask0 = FLD_MASK0;
    }
/// <summary>
/// Raw childAction attribute text, stored exactly as read and written back unchanged under
/// WriteXmlOption.All; it stays null if the element carried no such attribute.
/// </summary>
private string childAction;
            

    
/// <summary>
/// Declared as ushort, so LoadFromXml parses it with XmlConvert.ToUInt16: for example "70000"
/// throws an OverflowException, cnt keeps its earlier value, and the raw text is kept in
/// xtraProperty instead.
/// </summary>
private ushort cnt;
    public ushort Cnt
    {
        get
        {
            return this.cnt;
        }
    }
    /// <summary>
    /// The flood Avg, Cum, Max, Min and Per values are ulong and parsed with ToUInt64, so text such
    /// as "-5" or "1.5" is rejected and ends up in xtraProperty while the field keeps its earlier
    /// value.
    /// </summary>
    private ulong floodAvg;
    public ulong FloodAvg
    {
        get
        {
            return this.floodAvg;
        }
    }
    private ulong floodCum;
    public ulong FloodCum
    {
        get
        {
            return this.floodCum;
        }
    }
    private ulong floodMax;
    public ulong FloodMax
    {
        get
        {
            return this.floodMax;
        }
    }
    private ulong floodMin;
    public ulong FloodMin
    {
        get
        {
            return this.floodMin;
        }
    }
    private ulong floodPer;
    public ulong FloodPer
    {
        get
        {
            return this.floodPer;
        }
    }
    private double floodRate;
    public double FloodRate
    {
        get
        {
            return this.floodRate;
        }
    }
    /// <summary>
    /// Same ushort parsing as cnt: values above 65535 or below zero do not reach the field.
    /// </summary>
    private ushort floodSpct;
    public ushort FloodSpct
    {
        get
        {
            return this.floodSpct;
        }
    }
    /// <summary>
    /// Stored as raw text with no check; FloodThrMeta carries a pattern for a comma-separated list
    /// of names, but LoadFromXml never applies it.
    /// </summary>
    private string floodThr;
    public string FloodThr
    {
        get
        {
            return this.floodThr;
        }
    }
    /// <summary>
    /// Unlike the other flood values this one is a signed long parsed with ToInt64, so "-12" is
    /// accepted here while the same text for floodAvg would go to xtraProperty.
    /// </summary>
    private long floodTr;
    public long FloodTr
    {
        get
        {
            return this.floodTr;
        }
    }
    /// <summary>
    /// The only field whose meta is AccessType.Naming; MakeRn builds the relative name from it, so
    /// two objects with the same index under one parent produce the same rn.
    /// </summary>
    private ushort index;
    public ushort Index
    {
        get
        {
            return this.index;
        }
    }
    /// <summary>
    /// Parsed with ToUInt32, so negative or fractional text lands in xtraProperty instead of here.
    /// </summary>
    private uint lastCollOffset;
    public uint LastCollOffset
    {
        get
        {
            return this.lastCollOffset;
        }
    }
    /// <summary>
    /// Kept as text; ModTsMeta describes a date-time pattern and also lists "defaultValue" and
    /// "never", yet LoadFromXml stores any string it is given.
    /// </summary>
    private string modTs;
    public string ModTs
    {
        get
        {
            return this.modTs;
        }
    }
    /// <summary>
    /// The multicast group repeats the flood layout and adds RateAvg, RateMax, RateMin, RateSpct,
    /// RateThr and RateTr, each parsed by the converter matching its declared type.
    /// </summary>
    private ulong multicastAvg;
    public ulong MulticastAvg
    {
        get
        {
            return this.multicastAvg;
        }
    }
    /// <summary>
    /// Parsed with ToUInt64 like floodCum; a value too large for ulong triggers the catch path and
    /// keeps this field unchanged.
    /// </summary>
    private ulong multicastCum;
    public ulong MulticastCum
    {
        get
        {
            return this.multicastCum;
        }
    }
    private ulong multicastMax;
    public ulong MulticastMax
    {
        get
        {
            return this.multicastMax;
        }
    }
    private ulong multicastMin;
    public ulong MulticastMin
    {
        get
        {
            return this.multicastMin;
        }
    }
    private ulong multicastPer;
    public ulong MulticastPer
    {
        get
        {
            return this.multicastPer;
        }
    }
    private double multicastRate;
    public double MulticastRate
    {
        get
        {
            return this.multicastRate;
        }
    }
    /// <summary>
    /// The three rate statistics are doubles, parsed and written the same way as multicastRate.
    /// </summary>
    private double multicastRateAvg;
    public double MulticastRateAvg
    {
        get
        {
            return this.multicastRateAvg;
        }
    }
    private double multicastRateMax;
    public double MulticastRateMax
    {
        get
        {
            return this.multicastRateMax;
        }
    }
    private double multicastRateMin;
    public double MulticastRateMin
    {
        get
        {
            return this.multicastRateMin;
        }
    }
    /// <summary>
    /// ushort, so the 0 to 65535 limit applies as for cnt.
    /// </summary>
    private ushort multicastRateSpct;
    public ushort MulticastRateSpct
    {
        get
        {
            return this.multicastRateSpct;
        }
    }
    /// <summary>
    /// Raw text, written back as stored; no pattern check is done on read.
    /// </summary>
    private string multicastRateThr;
    public string MulticastRateThr
    {
        get
        {
            return this.multicastRateThr;
        }
    }
    /// <summary>
    /// A double, whereas multicastTr below is a long: "1.5" is accepted here but would fail for
    /// multicastTr and go to xtraProperty.
    /// </summary>
    private double multicastRateTr;
    public double MulticastRateTr
    {
        get
        {
            return this.multicastRateTr;
        }
    }
    private ushort multicastSpct;
    public ushort MulticastSpct
    {
        get
        {
            return this.multicastSpct;
        }
    }
    private string multicastThr;
    public string MulticastThr
    {
        get
        {
            return this.multicastThr;
        }
    }
    /// <summary>
    /// Signed long parsed with ToInt64, so negative text is accepted.
    /// </summary>
    private long multicastTr;
    public long MulticastTr
    {
        get
        {
            return this.multicastTr;
        }
    }
    /// <summary>
    /// repIntvEnd and repIntvStart are both plain strings; nothing here parses them as dates or
    /// checks that the start precedes the end.
    /// </summary>
    private string repIntvEnd;
    public string RepIntvEnd
    {
        get
        {
            return this.repIntvEnd;
        }
    }
    private string repIntvStart;
    public string RepIntvStart
    {
        get
        {
            return this.repIntvStart;
        }
    }
    /// <summary>
    /// The unicast group has the same fields, types and parsing rules as the multicast group, so a
    /// change to one group's converters usually needs the same change in the others.
    /// </summary>
    private ulong unicastAvg;
    public ulong UnicastAvg
    {
        get
        {
            return this.unicastAvg;
        }
    }
    private ulong unicastCum;
    public ulong UnicastCum
    {
        get
        {
            return this.unicastCum;
        }
    }
    private ulong unicastMax;
    public ulong UnicastMax
    {
        get
        {
            return this.unicastMax;
        }
    }
    private ulong unicastMin;
    public ulong UnicastMin
    {
        get
        {
            return this.unicastMin;
        }
    }
    private ulong unicastPer;
    public ulong UnicastPer
    {
        get
        {
            return this.unicastPer;
        }
    }
    /// <summary>
    /// Double; the same INF and NaN rules as floodRate apply.
    /// </summary>
    private double unicastRate;
    public double UnicastRate
    {
        get
        {
            return this.unicastRate;
        }
    }
    private double unicastRateAvg;
    public double UnicastRateAvg
    {
        get
        {
            return this.unicastRateAvg;
        }
    }
    private double unicastRateMax;
    public double UnicastRateMax
    {
        get
        {
            return this.unicastRateMax;
        }
    }
    private double unicastRateMin;
    public double UnicastRateMin
    {
        get
        {
            return this.unicastRateMin;
        }
    }
    /// <summary>
    /// ushort, parsed with ToUInt16.
    /// </summary>
    private ushort unicastRateSpct;
    public ushort UnicastRateSpct
    {
        get
        {
            return this.unicastRateSpct;
        }
    }
    /// <summary>
    /// Raw text with no check on read.
    /// </summary>
    private string unicastRateThr;
    public string UnicastRateThr
    {
        get
        {
            return this.unicastRateThr;
        }
    }
    /// <summary>
    /// Double, while unicastTr below is a long, so the two trend values accept different text.
    /// </summary>
    private double unicastRateTr;
    public double UnicastRateTr
    {
        get
        {
            return this.unicastRateTr;
        }
    }
    private ushort unicastSpct;
    public ushort UnicastSpct
    {
        get
        {
            return this.unicastSpct;
        }
    }
    private string unicastThr;
    public string UnicastThr
    {
        get
        {
            return this.unicastThr;
        }
    }
    /// <summary>
    /// Signed long, parsed with ToInt64.
    /// </summary>
    private long unicastTr;
    public long UnicastTr
    {
        get
        {
            return this.unicastTr;
        }
    }
    /// <summary>
    /// Exposes the raw childAction text only to derived classes and the same assembly; there is no
    /// setter, so only LoadFromXml changes it.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }
    }
    #region Meta Information
    private static Dictionary<string, int> props_;
    /// <summary>
    /// Copied whole into dirtyMask0 by MarkDirty; it has the low four bits set.
    /// </summary>
    private const uint FLD_MASK0 = 0xfU;
        

    

    
    /// <summary>
    /// LoadFromXml matches literal names such as "cnt", so the attribute name this meta yields
    /// through XmlAttribute and the case label there must stay equal, or a written value would come
    /// back only as an entry in xtraProperty.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// Describes dn, which WriteXml takes from the inherited field rather than from a property of
    /// this class.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// Each flood meta pairs the property name, the XML attribute name and the C# type that
    /// LoadFromXml's converter produces, so a type change has to be made in the field, the getter,
    /// the meta and the converter together.
    /// </summary>
    public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// The pattern is a comma-separated list of names from a fixed set: up to 57 comma-ended items
    /// followed by at most one more, and because every part is optional it also matches the empty
    /// string.
    /// </summary>
    public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// Declared as long here, matching the signed field and the ToInt64 call.
    /// </summary>
    public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// The only meta in this class with AccessType.Naming; all the others are ReadOnly except
    /// StatusMeta.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// The pattern is a four-digit year, month, day, a T, hour, minute and second, an optional
    /// three-digit fraction and an optional +hh:mm offset; this meta also lists "defaultValue" and
    /// "never".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta("MulticastRateAvg", "multicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta("MulticastRateMax", "multicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta("MulticastRateMin", "multicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta("MulticastRateSpct", "multicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// Same threshold-list pattern as FloodThrMeta.
    /// </summary>
    public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta("MulticastRateThr", "multicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// Typed double, matching multicastRateTr, not long like multicastTr.
    /// </summary>
    public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta("MulticastRateTr", "multicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// Same date-time pattern as ModTsMeta, but without the extra listed values.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// Describes rn, which WriteXml and LoadFromXml may derive from dn when rn itself is empty.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// The only ReadWrite meta here; its pattern allows a comma-separated list of up to three of
    /// created, modified and deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta("UnicastRateAvg", "unicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta("UnicastRateMax", "unicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta("UnicastRateMin", "unicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta("UnicastRateSpct", "unicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// Same threshold-list pattern as the other Thr metas.
    /// </summary>
    public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta("UnicastRateThr", "unicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta("UnicastRateTr", "unicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// Typed long, matching unicastTr and its ToInt64 parse.
    /// </summary>
    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// Class-level meta: element name "eqptIngrBytesHist1d" (the one WriteXml uses by default), the
    /// relative-name format whose {index} placeholder matches MakeRn, OutputOnly access, the
    /// "admin" privilege and the property metas in alphabetical order; a new property needs its
    /// meta added to this array as well.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrBytesHist1d", "eqptIngrBytesHist1d", "HDeqptIngrBytes1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastRateAvgMeta, MulticastRateMaxMeta, MulticastRateMinMeta, MulticastRateSpctMeta, MulticastRateThrMeta, MulticastRateTrMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastRateAvgMeta, UnicastRateMaxMeta, UnicastRateMinMeta, UnicastRateSpctMeta, UnicastRateThrMeta, UnicastRateTrMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta});

    /// <summary>
    /// Builds the relative name from Index alone: for example Index 7 gives "HDeqptIngrBytes1d-7",
    /// the same shape as the format in Meta.
    /// </summary>
    public override string MakeRn() 
    {
        return string.Format("HDeqptIngrBytes1d-{0}", Index);
    }
    
    /// <summary>
    /// string.Format with no arguments returns the format text unchanged, so this always returns
    /// the literal "None" whatever the object holds.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("None");
    }

    
    #endregion
    
    /// <summary>
    /// Same single "admin" entry as the privilege list passed to Meta.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin" }; 

    /// <summary>
    /// The cast throws InvalidCastException for an object that is not an AciBase, before anything
    /// is added; a null reference passes the cast.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add((AciBase)mo);
    }

    /// <summary>
    /// Delegates with the element name from Meta, so callers that want another element name use the
    /// overload below.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "eqptIngrBytesHist1d", option);
    }
        
    /// <summary>
    /// The element is skipped entirely only when option is Dirty and IsDirty is false. Every
    /// attribute line is guarded by option == All, so under any other option only the start tag,
    /// the children and the end tag are written.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        
        // Written raw from the field, so a null childAction goes to WriteAttributeString as null.
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
        // Numbers go through XmlConvert.ToString, which gives culture-independent text that the
        // matching XmlConvert calls in LoadFromXml parse back; a double 0.5 is written as "0.5"
        // even where the local decimal separator is a comma.
        if (option == WriteXmlOption.All) w.WriteAttributeString(CntMeta.XmlAttribute, System.Xml.XmlConvert.ToString(Cnt));
        // Uses the inherited dn field directly; no property of this class wraps it.
        if (option == WriteXmlOption.All) w.WriteAttributeString(DnMeta.XmlAttribute, this.dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString(FloodAvgMeta.XmlAttribute, System.Xml.XmlConvert.ToString(FloodAvg));
        if (option == WriteXmlOption.All) w.WriteAttributeString(FloodCumMeta.XmlAttribute, System.Xml.XmlConvert.ToString(FloodCum));
        if (option == WriteXmlOption.All) w.WriteAttributeString(FloodMaxMeta.XmlAttribute, System.Xml.XmlConvert.ToString(FloodMax));
        if (option == WriteXmlOption.All) w.WriteAttributeString(FloodMinMeta.XmlAttribute, System.Xml.XmlConvert.ToString(FloodMin));
        if (option == WriteXmlOption.All) w.WriteAttributeString(FloodPerMeta.XmlAttribute, System.Xml.XmlConvert.ToString(FloodPer));
        if (option == WriteXmlOption.All) w.WriteAttributeString(FloodRateMeta.XmlAttribute, System.Xml.XmlConvert.ToString(FloodRate));
        if (option == WriteXmlOption.All) w.WriteAttributeString(FloodSpctMeta.XmlAttribute, System.Xml.XmlConvert.ToString(FloodSpct));
        // Threshold strings are written exactly as stored, with no check against FloodThrMeta's
        // pattern.
        if (option == WriteXmlOption.All) w.WriteAttributeString(FloodThrMeta.XmlAttribute, FloodThr);
        if (option == WriteXmlOption.All) w.WriteAttributeString(FloodTrMeta.XmlAttribute, System.Xml.XmlConvert.ToString(FloodTr));
        // Written like the other numbers, so rn and index appear side by side in the output even
        // though rn is derived from index by MakeRn.
        if (option == WriteXmlOption.All) w.WriteAttributeString(IndexMeta.XmlAttribute, System.Xml.XmlConvert.ToString(Index));
        if (option == WriteXmlOption.All) w.WriteAttributeString(LastCollOffsetMeta.XmlAttribute, System.Xml.XmlConvert.ToString(LastCollOffset));
        if (option == WriteXmlOption.All) w.WriteAttributeString(ModTsMeta.XmlAttribute, ModTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString(MulticastAvgMeta.XmlAttribute, System.Xml.XmlConvert.ToString(MulticastAvg));
        if (option == WriteXmlOption.All) w.WriteAttributeString(MulticastCumMeta.XmlAttribute, System.Xml.XmlConvert.ToString(MulticastCum));
        if (option == WriteXmlOption.All) w.WriteAttributeString(MulticastMaxMeta.XmlAttribute, System.Xml.XmlConvert.ToString(MulticastMax));
        if (option == WriteXmlOption.All) w.WriteAttributeString(MulticastMinMeta.XmlAttribute, System.Xml.XmlConvert.ToString(MulticastMin));
        if (option == WriteXmlOption.All) w.WriteAttributeString(MulticastPerMeta.XmlAttribute, System.Xml.XmlConvert.ToString(MulticastPer));
        if (option == WriteXmlOption.All) w.WriteAttributeString(MulticastRateMeta.XmlAttribute, System.Xml.XmlConvert.ToString(MulticastRate));
        if (option == WriteXmlOption.All) w.WriteAttributeString(MulticastRateAvgMeta.XmlAttribute, System.Xml.XmlConvert.ToString(MulticastRateAvg));
        if (option == WriteXmlOption.All) w.WriteAttributeString(MulticastRateMaxMeta.XmlAttribute, System.Xml.XmlConvert.ToString(MulticastRateMax));
        if (option == WriteXmlOption.All) w.WriteAttributeString(MulticastRateMinMeta.XmlAttribute, System.Xml.XmlConvert.ToString(MulticastRateMin));
        if (option == WriteXmlOption.All) w.WriteAttributeString(MulticastRateSpctMeta.XmlAttribute, System.Xml.XmlConvert.ToString(MulticastRateSpct));
        if (option == WriteXmlOption.All) w.WriteAttributeString(MulticastRateThrMeta.XmlAttribute, MulticastRateThr);
        if (option == WriteXmlOption.All) w.WriteAttributeString(MulticastRateTrMeta.XmlAttribute, System.Xml.XmlConvert.ToString(MulticastRateTr));
        if (option == WriteXmlOption.All) w.WriteAttributeString(MulticastSpctMeta.XmlAttribute, System.Xml.XmlConvert.ToString(MulticastSpct));
        if (option == WriteXmlOption.All) w.WriteAttributeString(MulticastThrMeta.XmlAttribute, MulticastThr);
        if (option == WriteXmlOption.All) w.WriteAttributeString(MulticastTrMeta.XmlAttribute, System.Xml.XmlConvert.ToString(MulticastTr));
        if (option == WriteXmlOption.All) w.WriteAttributeString(RepIntvEndMeta.XmlAttribute, RepIntvEnd);
        if (option == WriteXmlOption.All) w.WriteAttributeString(RepIntvStartMeta.XmlAttribute, RepIntvStart);
        // When rn is empty but dn is set, the regex removes everything up to and including the
        // last '/' that is not inside square brackets: the group d counts open brackets, and
        // (?(d)(?!)) rejects a cut point while one is open. "x/y/z" gives "z", "a/b[c/d]" gives
        // "b[c/d]", and a dn with no '/' does not match, so rn becomes the whole dn.
        if (option == WriteXmlOption.All) w.WriteAttributeString(RnMeta.XmlAttribute, string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        // status comes from the inherited field and is written as stored.
        if (option == WriteXmlOption.All) w.WriteAttributeString(StatusMeta.XmlAttribute, this.status);
        if (option == WriteXmlOption.All) w.WriteAttributeString(UnicastAvgMeta.XmlAttribute, System.Xml.XmlConvert.ToString(UnicastAvg));
        if (option == WriteXmlOption.All) w.WriteAttributeString(UnicastCumMeta.XmlAttribute, System.Xml.XmlConvert.ToString(UnicastCum));
        if (option == WriteXmlOption.All) w.WriteAttributeString(UnicastMaxMeta.XmlAttribute, System.Xml.XmlConvert.ToString(UnicastMax));
        if (option == WriteXmlOption.All) w.WriteAttributeString(UnicastMinMeta.XmlAttribute, System.Xml.XmlConvert.ToString(UnicastMin));
        if (option == WriteXmlOption.All) w.WriteAttributeString(UnicastPerMeta.XmlAttribute, System.Xml.XmlConvert.ToString(UnicastPer));
        if (option == WriteXmlOption.All) w.WriteAttributeString(UnicastRateMeta.XmlAttribute, System.Xml.XmlConvert.ToString(UnicastRate));
        if (option == WriteXmlOption.All) w.WriteAttributeString(UnicastRateAvgMeta.XmlAttribute, System.Xml.XmlConvert.ToString(UnicastRateAvg));
        if (option == WriteXmlOption.All) w.WriteAttributeString(UnicastRateMaxMeta.XmlAttribute, System.Xml.XmlConvert.ToString(UnicastRateMax));
        if (option == WriteXmlOption.All) w.WriteAttributeString(UnicastRateMinMeta.XmlAttribute, System.Xml.XmlConvert.ToString(UnicastRateMin));
        if (option == WriteXmlOption.All) w.WriteAttributeString(UnicastRateSpctMeta.XmlAttribute, System.Xml.XmlConvert.ToString(UnicastRateSpct));
        if (option == WriteXmlOption.All) w.WriteAttributeString(UnicastRateThrMeta.XmlAttribute, UnicastRateThr);
        if (option == WriteXmlOption.All) w.WriteAttributeString(UnicastRateTrMeta.XmlAttribute, System.Xml.XmlConvert.ToString(UnicastRateTr));
        if (option == WriteXmlOption.All) w.WriteAttributeString(UnicastSpctMeta.XmlAttribute, System.Xml.XmlConvert.ToString(UnicastSpct));
        if (option == WriteXmlOption.All) w.WriteAttributeString(UnicastThrMeta.XmlAttribute, UnicastThr);
        if (option == WriteXmlOption.All) w.WriteAttributeString(UnicastTrMeta.XmlAttribute, System.Xml.XmlConvert.ToString(UnicastTr));
        // Children are written only after all attributes, because XmlWriter rejects an attribute
        // once child content has started in an element.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Expects r to be on this object's start element; it reads the attributes first, then consumes
    /// the nested nodes up to the matching end tag.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read before moving to the attributes, because on an attribute node IsEmptyElement is
        // false; reading it later would make a self-closing element look non-empty, and the child
        // loop would then consume nodes that belong to the parent.
        bool isEmpty = r.IsEmptyElement;
        // The same handle, possibly null, is later passed to every child's LoadFromXml.
        this.SetHandle(Acihandle);
        // Walks the attributes in document order; each one has its own try block, so a bad value
        // in one attribute does not stop the rest from loading.
        while (r.MoveToNextAttribute())
        {
            try 
            {
                switch(r.Name)
                {
                                        case "childAction":
                        this.childAction = r.Value;
                        break;
                    // For example cnt="abc" makes ToUInt16 throw a FormatException; the catch
                    // below keeps the text and cnt keeps its earlier value.
                    case "cnt":
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    // dn is assigned as soon as it is met; the rn case further down only sees it
                    // if dn came earlier in the attribute order.
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "floodAvg":
                        this.floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodCum":
                        this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodMax":
                        this.floodMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodMin":
                        this.floodMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodPer":
                        this.floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodRate":
                        this.floodRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "floodSpct":
                        this.floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    // Threshold and timestamp strings are stored as given, with no pattern check
                    // against their metas.
                    case "floodThr":
                        this.floodThr = r.Value;
                        break;
                    case "floodTr":
                        this.floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    // Changing index also changes the value MakeRn returns, since MakeRn reads it
                    // through the Index property.
                    case "index":
                        this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "multicastAvg":
                        this.multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastCum":
                        this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastMax":
                        this.multicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastMin":
                        this.multicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastPer":
                        this.multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastRate":
                        this.multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastRateAvg":
                        this.multicastRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastRateMax":
                        this.multicastRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastRateMin":
                        this.multicastRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastRateSpct":
                        this.multicastRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "multicastRateThr":
                        this.multicastRateThr = r.Value;
                        break;
                    case "multicastRateTr":
                        this.multicastRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastSpct":
                        this.multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "multicastThr":
                        this.multicastThr = r.Value;
                        break;
                    case "multicastTr":
                        this.multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    case "rn":
                        // Depends on attribute order: an empty rn is derived from dn only if dn
                        // was read earlier in this element. If rn comes first, this.dn still holds
                        // its earlier value (null on a fresh object), so rn stays empty; the regex
                        // is the same one WriteXml uses.
                        this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;                                                
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "unicastAvg":
                        this.unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastCum":
                        this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMax":
                        this.unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMin":
                        this.unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastPer":
                        this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastRate":
                        this.unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastRateAvg":
                        this.unicastRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastRateMax":
                        this.unicastRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastRateMin":
                        this.unicastRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastRateSpct":
                        this.unicastRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unicastRateThr":
                        this.unicastRateThr = r.Value;
                        break;
                    case "unicastRateTr":
                        this.unicastRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastSpct":
                        this.unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unicastThr":
                        this.unicastThr = r.Value;
                        break;
                    case "unicastTr":
                        this.unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    default:
                        // Attribute names with no case here are kept in xtraProperty under the key
                        // Utils.FirstCharUpper gives for the name; if Add throws, the catch block
                        // below writes the same key by indexer instead.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // Any exception from a case, such as a FormatException or OverflowException from
                // XmlConvert, lands here: the raw text is stored under the same kind of key as
                // unknown attributes, and the typed field keeps its earlier value.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }    
        // A self-closing element has no children, so loading stops here with the reader still on
        // its last attribute.
        if (isEmpty) return;           
        // Reads the nodes after the start tag; text, whitespace and comments match neither branch
        // and are skipped.
        while(r.Read())
        {
            // The first end tag reached here closes this object's element, because each nested
            // element has its own LoadFromXml, which must read through its own end tag before
            // control comes back.
            if (r.NodeType == XmlNodeType.EndElement) return;
            else if (r.NodeType == XmlNodeType.Element)
            {
                // ClassFactory picks the class from the element name; the child is added to the
                // list before it loads, so it stays in child even if its LoadFromXml throws part
                // way through.
                AciBase nextMo = ClassFactory.CreateObject(r.Name);            
                child.Add(nextMo);
                // Passes the same handle down, so every object in the loaded tree shares this
                // object's handle.
                nextMo.LoadFromXml(r, Acihandle);

            }        
        }
    }
}

}
