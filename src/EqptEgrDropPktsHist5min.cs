/*
 * Converts one eqptEgrDropPktsHist5min managed object between XML and typed fields. LoadFromXml
 * fills the private fields from element attributes and builds child objects through ClassFactory,
 * the read-only properties expose those fields, and WriteXml writes them back as attributes
 * followed by the children. The static AciPropertyMeta and AciMoMeta instances give each
 * attribute's XML name, CLR type, access kind and value pattern, plus the rn template that MakeRn
 * fills from index. The dn, rn, status, child, xtraProperty and dirty-mask state are inherited
 * from ManagedObject, and the metric fields change only inside LoadFromXml.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
public class EqptEgrDropPktsHist5min : ManagedObject
{
#region Property ManagedObject
    /// <summary>
    /// The afdWred, buffer and error groups each have the same nine fields: five ulong counters
    /// (Avg, Cum, Max, Min, Per), a double Rate, a ushort Spct, a string Thr and a long Tr. Until
    /// LoadFromXml sets them, numbers stay 0 and strings stay null.
    /// </summary>
    private ulong afdWredAvg;
    private ulong afdWredCum;
    private ulong afdWredMax;
    private ulong afdWredMin;
    private ulong afdWredPer;
    private double afdWredRate;
    private ushort afdWredSpct;
    /// <summary>
    /// Holds the raw attribute text unchanged; nothing checks it against AfdWredThrMeta's pattern.
    /// </summary>
    private string afdWredThr;
    private long afdWredTr;
    private ulong bufferAvg;
    private ulong bufferCum;
    private ulong bufferMax;
    private ulong bufferMin;
    private ulong bufferPer;
    private double bufferRate;
    private ushort bufferSpct;
    private string bufferThr;
    private long bufferTr;
    /// <summary>
    /// Read and written like the other attributes, but it has no AciPropertyMeta entry and is
    /// exposed only through the protected internal ChildAction.
    /// </summary>
    private string childAction;
    private ushort cnt;
    private ulong errorAvg;
    private ulong errorCum;
    private ulong errorMax;
    private ulong errorMin;
    private ulong errorPer;
    private double errorRate;
    private ushort errorSpct;
    private string errorThr;
    private long errorTr;
    /// <summary>
    /// Naming value. MakeRn puts it into the rn, so two siblings with the same index produce the
    /// same rn.
    /// </summary>
    private ushort index;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt32, so a negative value or one above uint range makes the
    /// conversion throw, and the raw text goes to xtraProperty instead.
    /// </summary>
    private uint lastCollOffset;
    /// <summary>
    /// The three timestamps are kept as strings exactly as received; they are never parsed to
    /// DateTime.
    /// </summary>
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
#endregion

    /// <summary>
    /// All four low bits set. MarkDirty copies it into the inherited dirtyMask0, so every tracked
    /// bit becomes dirty at once.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;

    /// <summary>
    /// Same single privilege as the one passed to the AciMoMeta below.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {"admin"}
;

#region Property info
    /// <summary>
    /// Every metric descriptor is ReadOnly, has no pattern and has no constant list. Only the Thr,
    /// timestamp and status entries carry a regex.
    /// </summary>
    public static readonly AciPropertyMeta AfdWredAvgMeta = new AciPropertyMeta("AfdWredAvg", "afdWredAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta AfdWredCumMeta = new AciPropertyMeta("AfdWredCum", "afdWredCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta AfdWredMaxMeta = new AciPropertyMeta("AfdWredMax", "afdWredMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta AfdWredMinMeta = new AciPropertyMeta("AfdWredMin", "afdWredMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta AfdWredPerMeta = new AciPropertyMeta("AfdWredPer", "afdWredPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta AfdWredRateMeta = new AciPropertyMeta("AfdWredRate", "afdWredRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta AfdWredSpctMeta = new AciPropertyMeta("AfdWredSpct", "afdWredSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// The pattern allows up to 57 comma-terminated tokens from the fixed list, then one optional
    /// token, so at most 58 tokens. An empty string also matches because both parts are optional,
    /// for example "" or "avgMajor,rateHigh".
    /// </summary>
    public static readonly AciPropertyMeta AfdWredThrMeta = new AciPropertyMeta("AfdWredThr", "afdWredThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta AfdWredTrMeta = new AciPropertyMeta("AfdWredTr", "afdWredTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Unlike the metric entries, Dn and Rn pass 0 and 256 as the two arguments where the others
    /// pass null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Index is the only entry with AccessType.Naming. Its name matches the {index} placeholder in
    /// the rn template of Meta.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// The timestamp pattern is yyyy-MM-ddTHH:mm:ss with optional .fff milliseconds and an optional
    /// +hh:mm offset; there is no minus-offset form. ModTs also lists the constants "defaultValue"
    /// and "never".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Status is the only ReadWrite property. Its pattern allows up to three comma-separated values
    /// from created, modified and deleted, or an empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Class-level descriptor: XML element name, rn template "HDeqptEgrDropPkts5min-{index}",
    /// OutputOnly access, the admin privilege, and the property descriptors listed in alphabetical
    /// XML-name order.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrDropPktsHist5min", "eqptEgrDropPktsHist5min", "HDeqptEgrDropPkts5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { AfdWredAvgMeta, AfdWredCumMeta, AfdWredMaxMeta, AfdWredMinMeta, AfdWredPerMeta, AfdWredRateMeta, AfdWredSpctMeta, AfdWredThrMeta, AfdWredTrMeta, BufferAvgMeta, BufferCumMeta, BufferMaxMeta, BufferMinMeta, BufferPerMeta, BufferRateMeta, BufferSpctMeta, BufferThrMeta, BufferTrMeta, CntMeta, DnMeta, ErrorAvgMeta, ErrorCumMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
        );

#endregion End Property info

    private static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// Getters only. The values are output-only and can be set solely through LoadFromXml.
    /// </summary>
    public ulong AfdWredAvg { get { return afdWredAvg; } }
    public ulong AfdWredCum { get { return afdWredCum; } }
    public ulong AfdWredMax { get { return afdWredMax; } }
    public ulong AfdWredMin { get { return afdWredMin; } }
    public ulong AfdWredPer { get { return afdWredPer; } }
    public double AfdWredRate { get { return afdWredRate; } }
    public ushort AfdWredSpct { get { return afdWredSpct; } }
    public string AfdWredThr { get { return afdWredThr; } }
    public long AfdWredTr { get { return afdWredTr; } }
    public ulong BufferAvg { get { return bufferAvg; } }
    public ulong BufferCum { get { return bufferCum; } }
    public ulong BufferMax { get { return bufferMax; } }
    public ulong BufferMin { get { return bufferMin; } }
    public ulong BufferPer { get { return bufferPer; } }
    public double BufferRate { get { return bufferRate; } }
    public ushort BufferSpct { get { return bufferSpct; } }
    public string BufferThr { get { return bufferThr; } }
    public long BufferTr { get { return bufferTr; } }
    /// <summary>
    /// Limited to protected internal access, unlike the other public getters.
    /// </summary>
    protected internal string ChildAction { get { return childAction; }  }
    public ushort Cnt { get { return cnt; } }
    public ulong ErrorAvg { get { return errorAvg; } }
    public ulong ErrorCum { get { return errorCum; } }
    public ulong ErrorMax { get { return errorMax; } }
    public ulong ErrorMin { get { return errorMin; } }
    public ulong ErrorPer { get { return errorPer; } }
    public double ErrorRate { get { return errorRate; } }
    public ushort ErrorSpct { get { return errorSpct; } }
    public string ErrorThr { get { return errorThr; } }
    public long ErrorTr { get { return errorTr; } }
    public ushort Index { get { return index; } }
    public uint LastCollOffset { get { return lastCollOffset; } }
    public string ModTs { get { return modTs; } }
    public string RepIntvEnd { get { return repIntvEnd; } }
    public string RepIntvStart { get { return repIntvStart; } }

    /// <summary>
    /// Leaves every field at its default; the object is normally filled afterwards by LoadFromXml.
    /// </summary>
    public EqptEgrDropPktsHist5min()
    {
    }

    /// <summary>
    /// Attaches the new object to a parent. pMo must be non-null, since its AddManagedObject is
    /// called.
    /// </summary>
    public EqptEgrDropPktsHist5min(ManagedObject pMo)
    {
        // The parent link is set first, so this object already refers to pMo when
        // pMo.AddManagedObject receives it.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Sets all bits from FLD_MASK0 rather than OR-ing them in, so any other bits previously in
    /// dirtyMask0 are replaced.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Appends to the inherited child list only. It does not call SetParentManagedObject, unlike
    /// the parent-taking constructor.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }

#region Methods
    
    /// <summary>
    /// Uses the class's XML element name and delegates to the overload that takes a local name.
    /// </summary>
    public override
    void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "eqptEgrDropPktsHist5min", option);
    }

    /// <summary>
    /// Writes one element named localName. Attributes are written only when option is All, then the
    /// child elements are written.
    /// </summary>
    public override 
    void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode a clean object, including its children, is skipped entirely. A dirty one
        // still gets no attributes, because each write below checks for All.
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;
        // The start element must come before any attribute and before childWriteXml, which writes
        // nested elements inside it.
        w.WriteStartElement(localName);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("afdWredAvg", XmlConvert.ToString(afdWredAvg));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("afdWredCum", XmlConvert.ToString(afdWredCum));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("afdWredMax", XmlConvert.ToString(afdWredMax));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("afdWredMin", XmlConvert.ToString(afdWredMin));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("afdWredPer", XmlConvert.ToString(afdWredPer));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("afdWredRate", XmlConvert.ToString(afdWredRate));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("afdWredSpct", XmlConvert.ToString(afdWredSpct));

        // String fields are passed through unconverted, as read by LoadFromXml.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("afdWredThr", afdWredThr);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("afdWredTr", XmlConvert.ToString(afdWredTr));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("bufferAvg", XmlConvert.ToString(bufferAvg));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("bufferCum", XmlConvert.ToString(bufferCum));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("bufferMax", XmlConvert.ToString(bufferMax));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("bufferMin", XmlConvert.ToString(bufferMin));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("bufferPer", XmlConvert.ToString(bufferPer));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("bufferRate", XmlConvert.ToString(bufferRate));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("bufferSpct", XmlConvert.ToString(bufferSpct));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("bufferThr", bufferThr);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("bufferTr", XmlConvert.ToString(bufferTr));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));

        // The inherited dn is written before rn, which lets a reader that handles attributes in
        // order derive rn from it.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("errorAvg", XmlConvert.ToString(errorAvg));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("errorCum", XmlConvert.ToString(errorCum));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("errorMax", XmlConvert.ToString(errorMax));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("errorMin", XmlConvert.ToString(errorMin));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("errorPer", XmlConvert.ToString(errorPer));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("errorRate", XmlConvert.ToString(errorRate));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("errorSpct", XmlConvert.ToString(errorSpct));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("errorThr", errorThr);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("errorTr", XmlConvert.ToString(errorTr));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("index", XmlConvert.ToString(index));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvEnd", repIntvEnd);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvStart", repIntvStart);

        // If rn is empty but dn is set, rn is taken from dn. The regex removes everything up to
        // the last "/" that is not inside square brackets, using a balancing group to track
        // bracket depth. For "topology/pod-1/node-101/sys/HDeqptEgrDropPkts5min-3" it gives
        // "HDeqptEgrDropPkts5min-3". For "a/b[c/d]" the slash inside the brackets fails the depth
        // check, so the match backs off to "a/" and the result is "b[c/d]".
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

        // Status is written only in All mode, like every other attribute.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);

        // Children get the same option, so Dirty mode goes down the tree before the element is
        // closed.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    
    /// <summary>
    /// Reads the reader's current element. It sets fields from the attributes, then reads child
    /// elements until the matching end element, loading each child recursively with the same
    /// handle.
    /// </summary>
    public override
    void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Must be read before MoveToNextAttribute moves the reader onto an attribute node, where
        // IsEmptyElement no longer describes the element.
        bool isEmpty = r.IsEmptyElement;
        // The handle is stored before any child is created, and the same handle is passed down to
        // every child's LoadFromXml.
        SetHandle(Acihandle);
        // XmlConvert is used to deserialize string to int/long/float
        while (r.MoveToNextAttribute())
        {
            // Each attribute is parsed in its own try, so one bad value does not stop the rest
            // from loading.
            try
            {
                switch (r.Name)
                {
                case "afdWredAvg":
                    // A value outside the target type, such as "-1" for a ulong, makes XmlConvert
                    // throw. The field then keeps its previous value and the catch below stores
                    // the text.
                    afdWredAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "afdWredCum":
                    afdWredCum = XmlConvert.ToUInt64(r.Value);
                    break;
                case "afdWredMax":
                    afdWredMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "afdWredMin":
                    afdWredMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "afdWredPer":
                    afdWredPer = XmlConvert.ToUInt64(r.Value);
                    break;
                case "afdWredRate":
                    afdWredRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "afdWredSpct":
                    // A ushort takes 0 to 65535, so "70000" throws OverflowException and is kept
                    // only in xtraProperty.
                    afdWredSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "afdWredThr":
                    // Strings are stored as received, with no pattern check.
                    afdWredThr = r.Value;
                    break;
                case "afdWredTr":
                    afdWredTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "bufferAvg":
                    bufferAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "bufferCum":
                    bufferCum = XmlConvert.ToUInt64(r.Value);
                    break;
                case "bufferMax":
                    bufferMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "bufferMin":
                    bufferMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "bufferPer":
                    bufferPer = XmlConvert.ToUInt64(r.Value);
                    break;
                case "bufferRate":
                    bufferRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "bufferSpct":
                    bufferSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "bufferThr":
                    bufferThr = r.Value;
                    break;
                case "bufferTr":
                    bufferTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "childAction":
                    childAction = r.Value;
                    break;
                case "cnt":
                    cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                case "dn":
                    dn = r.Value;
                    break;
                case "errorAvg":
                    errorAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "errorCum":
                    errorCum = XmlConvert.ToUInt64(r.Value);
                    break;
                case "errorMax":
                    errorMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "errorMin":
                    errorMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "errorPer":
                    errorPer = XmlConvert.ToUInt64(r.Value);
                    break;
                case "errorRate":
                    errorRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "errorSpct":
                    errorSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "errorThr":
                    errorThr = r.Value;
                    break;
                case "errorTr":
                    errorTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "index":
                    // The rn built later by MakeRn comes from this parsed index.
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
                    // This uses the same derivation as WriteXml, but it relies on dn having been
                    // read earlier in the same attribute list. If rn comes first, dn is still null
                    // or a previous value, and an empty rn is stored as-is.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                    break;
                case "status":
                    status = r.Value;
                    break;
                default:
                    // Unknown attributes are stored under the key produced by Utils.FirstCharUpper
                    // from the attribute name. If Add throws, for example on a key already
                    // present, the catch below stores the value through the indexer instead.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);break;
                }
            }
            catch
            {
                // The indexer overwrites any earlier entry, so for a repeated key the last value
                // read wins.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // A self-closing element has no content. Calling Read here would move past this element
        // into the parent's following nodes.
        if (isEmpty) return;
        // The first Read leaves the attribute position and moves to the element's content.
        while (r.Read())
        {
            // Stops at this element's end tag. This works only if each child's LoadFromXml reads
            // up to its own end element, as this method does, so that a child's end tag is not
            // taken for this one.
            if (r.NodeType == XmlNodeType.EndElement) break;
            // Text, whitespace and comments between child elements are skipped.
            if (r.NodeType != XmlNodeType.Element) continue;

            // The element name decides which class is created. The result is cast to AciBase, so a
            // factory object of another type causes an InvalidCastException.
            AciBase child = (AciBase)(ClassFactory.CreateObject(r.Name));
        // The local variable named child hides the inherited list, so this.child is needed to
        // reach the list.
        this.child.Add(child);
        // The child is added to the list before it loads, so a child that fails partway remains in
        // the list.
        child.LoadFromXml(r, Acihandle);
        }
    }
    
    /// <summary>
    /// Builds the relative name from the rn template and index, for example index 3 gives
    /// "HDeqptEgrDropPkts5min-3", which is also the last segment that the dn-based rn regex
    /// extracts.
    /// </summary>
    public override 
    string MakeRn()
    {
        return string.Format(@"HDeqptEgrDropPkts5min-{0}", index.ToString());
    }

    /// <summary>
    /// string.Format with no arguments returns its format text unchanged, so this always returns
    /// the literal "None" regardless of dn or parent.
    /// </summary>
    public string MakePDn()
    {
        return string.Format(@"None");
    }
#endregion //End of methods
}
}
