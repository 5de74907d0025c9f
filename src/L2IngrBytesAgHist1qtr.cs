/*
 * Holds one record of counters in four groups (drop, flood, multicast and unicast), filled from
 * XML and written back to XML. LoadFromXml walks the element's attributes and converts each known
 * one into its typed field. Unknown or unconvertible attributes are kept as raw text in
 * xtraProperty. It then builds a child object through ClassFactory for every nested element and
 * loads it the same way. WriteXml emits the same attribute names and then hands nested output to
 * childWriteXml. Static AciPropertyMeta and AciMoMeta objects describe each property's type,
 * access kind and value pattern, and MakeRn builds the relative name from index in the shape of
 * the Meta naming pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
public class L2IngrBytesAgHist1qtr : ManagedObject {
    /// <summary>
    /// Bits 0 through 3 combined: 1|2|4|8 = 15. MarkDirty copies this whole value into dirtyMask0,
    /// so all four bits are set together; no code here sets them one at a time.
    /// </summary>
    private const uint FLD_MASK0 = (1<<0)| (1<<1)| (1<<2)| (1<<3);
    /// <summary>
    /// Read from and written to XML like the other fields, but it has no entry in the Meta property
    /// list, and its getter is protected internal rather than public.
    /// </summary>
    private string childAction;
    /// <summary>
    /// Stored as ushort although CntMeta carries the same range string as every other property. An
    /// XML value above 65535 makes XmlConvert.ToUInt16 throw, and LoadFromXml then keeps the text
    /// in xtraProperty instead of here.
    /// </summary>
    private ushort cnt;
    /// <summary>
    /// Each of the drop, flood, multicast and unicast groups has six fields with one fixed type
    /// pattern: Cum and Per as ulong, Rate as double, Spct as ushort, Thr as string and Tr as long.
    /// The allowed shape of each Thr value is given by the pattern in its matching Meta.
    /// </summary>
    private ulong dropCum;
    private ulong dropPer;
    private double dropRate;
    private ushort dropSpct;
    private string dropThr;
    private long dropTr;
    private ulong floodCum;
    private ulong floodPer;
    private double floodRate;
    private ushort floodSpct;
    private string floodThr;
    private long floodTr;
    private ushort index;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt32, so a negative or larger value ends up in xtraProperty and
    /// this field keeps its earlier value.
    /// </summary>
    private uint lastCollOffset;
    /// <summary>
    /// Kept as the raw string and never parsed into a date here. Its expected shape is the
    /// timestamp pattern in ModTsMeta, which also carries the words defaultValue and never in an
    /// extra array.
    /// </summary>
    private string modTs;
    private ulong multicastCum;
    private ulong multicastPer;
    private double multicastRate;
    private ushort multicastSpct;
    private string multicastThr;
    private long multicastTr;
    /// <summary>
    /// Both interval bounds stay as raw strings. The patterns in RepIntvEndMeta and
    /// RepIntvStartMeta are the same timestamp pattern used for modTs, but with an empty extra
    /// array.
    /// </summary>
    private string repIntvEnd;
    private string repIntvStart;
    private ulong unicastCum;
    private ulong unicastPer;
    private double unicastRate;
    private ushort unicastSpct;
    private string unicastThr;
    private long unicastTr;
    /// <summary>
    /// Every property is get-only, and LoadFromXml is the only code in this class that assigns the
    /// backing fields, so values change only by loading XML.
    /// </summary>
    protected internal string ChildAction {
        get { return childAction; }
    }
    public ushort Cnt {
        get { return cnt; }
    }
    public ulong DropCum {
        get { return dropCum; }
    }
    public ulong DropPer {
        get { return dropPer; }
    }
    public double DropRate {
        get { return dropRate; }
    }
    public ushort DropSpct {
        get { return dropSpct; }
    }
    public string DropThr {
        get { return dropThr; }
    }
    public long DropTr {
        get { return dropTr; }
    }
    public ulong FloodCum {
        get { return floodCum; }
    }
    public ulong FloodPer {
        get { return floodPer; }
    }
    public double FloodRate {
        get { return floodRate; }
    }
    public ushort FloodSpct {
        get { return floodSpct; }
    }
    public string FloodThr {
        get { return floodThr; }
    }
    public long FloodTr {
        get { return floodTr; }
    }
    public ushort Index {
        get { return index; }
    }
    public uint LastCollOffset {
        get { return lastCollOffset; }
    }
    public string ModTs {
        get { return modTs; }
    }
    public ulong MulticastCum {
        get { return multicastCum; }
    }
    public ulong MulticastPer {
        get { return multicastPer; }
    }
    public double MulticastRate {
        get { return multicastRate; }
    }
    public ushort MulticastSpct {
        get { return multicastSpct; }
    }
    public string MulticastThr {
        get { return multicastThr; }
    }
    public long MulticastTr {
        get { return multicastTr; }
    }
    public string RepIntvEnd {
        get { return repIntvEnd; }
    }
    public string RepIntvStart {
        get { return repIntvStart; }
    }
    public ulong UnicastCum {
        get { return unicastCum; }
    }
    public ulong UnicastPer {
        get { return unicastPer; }
    }
    public double UnicastRate {
        get { return unicastRate; }
    }
    public ushort UnicastSpct {
        get { return unicastSpct; }
    }
    public string UnicastThr {
        get { return unicastThr; }
    }
    public long UnicastTr {
        get { return unicastTr; }
    }
    /// <summary>
    /// Leaves every field at its default (zero or null) and links to no parent; LoadFromXml is what
    /// fills it.
    /// </summary>
    public L2IngrBytesAgHist1qtr() {
    }
    /// <summary>
    /// SetParentManagedObject runs before pMo.AddManagedObject, so the parent link is already set
    /// when the parent receives this object. A null pMo cannot complete: at the latest, the
    /// AddManagedObject call throws NullReferenceException.
    /// </summary>
    public L2IngrBytesAgHist1qtr(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// The explicit cast throws InvalidCastException when mo is a ManagedObject that is not also an
    /// AciBase, and nothing is added in that case.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }
    /// <summary>
    /// Sets the four bits by plain assignment, not OR, so any bit of dirtyMask0 above bit 3 is
    /// cleared: afterwards the mask is exactly 15.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    /// Unlike the readonly metadata fields below, this array is a plain public static field, so
    /// both the reference and its one element can be replaced at run time. Meta is given its own
    /// separate array with the same entry.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin" };
    /// <summary>
    /// Each property meta pairs a public name with its XML attribute name and CLR type, an access
    /// kind, an optional value pattern and two string arrays. The last array holds the same range
    /// string in every entry of this class.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Dn and Rn are the only property metas here given the numbers 0 and 256 in the two positions
    /// that all the others leave null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// The pattern accepts up to 57 names, each followed by a comma, then an optional final name. A
    /// single name, a list such as maxLow,avgMajor, or an empty string all fit. The same pattern is
    /// repeated for FloodThr, MulticastThr and UnicastThr.
    /// </summary>
    public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Index is the only property marked Naming. Its value is what MakeRn places after the dash in
    /// the relative name.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Timestamp shape: a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23, and
    /// minutes and seconds 00 to 59. An optional dot with three digits may follow, then an optional
    /// offset written only with a plus sign and two two-digit parts.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Status is the only property marked ReadWrite. Its pattern admits up to three of created,
    /// modified and deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Ties the class to the XML element name l2IngrBytesAgHist1qtr and to the naming pattern
    /// HDl2IngrBytesAg1qtr-{index}, which MakeRn fills in. The property list has 33 entries; it
    /// includes dn, rn and status and leaves out childAction.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesAgHist1qtr", "l2IngrBytesAgHist1qtr", "HDl2IngrBytesAg1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropCumMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodCumMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastCumMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastCumMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta }); 
    /// <summary>
    /// Delegates with the element name l2IngrBytesAgHist1qtr, the same XML name that Meta records.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "l2IngrBytesAgHist1qtr", option);
    }
    /// <summary>
    /// Writes one element named localName, then its attributes, then nested content through
    /// childWriteXml. Every attribute is guarded by option == All, so with any other option the
    /// element carries no attributes and holds only what childWriteXml produces.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // With Dirty, an object whose IsDirty() is false writes nothing at all, not even an empty
        // element.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);

        if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        // Numeric fields go through XmlConvert.ToString, which formats with the invariant culture.
        // The output therefore does not depend on the thread's locale and parses back with the
        // XmlConvert calls in LoadFromXml.
        if(option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
        if(option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
        if(option == WriteXmlOption.All) w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
        if(option == WriteXmlOption.All) w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
        if(option == WriteXmlOption.All) w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
        if(option == WriteXmlOption.All) w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
        if(option == WriteXmlOption.All) w.WriteAttributeString("dropThr", dropThr);
        if(option == WriteXmlOption.All) w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
        if(option == WriteXmlOption.All) w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
        if(option == WriteXmlOption.All) w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
        if(option == WriteXmlOption.All) w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
        if(option == WriteXmlOption.All) w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
        if(option == WriteXmlOption.All) w.WriteAttributeString("floodThr", floodThr);
        if(option == WriteXmlOption.All) w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
        if(option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(index));
        if(option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
        if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if(option == WriteXmlOption.All) w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
        if(option == WriteXmlOption.All) w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
        if(option == WriteXmlOption.All) w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
        if(option == WriteXmlOption.All) w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
        if(option == WriteXmlOption.All) w.WriteAttributeString("multicastThr", multicastThr);
        if(option == WriteXmlOption.All) w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
        if(option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
        if(option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
        // When rn is unset but dn is present, the relative name is derived from dn. The pattern
        // tracks square brackets with the balancing group d and needs the depth back at zero at
        // the slash it consumes. Because it is greedy, it reaches the last slash outside brackets
        // and removes everything up to that slash. For example, a/b/HDl2IngrBytesAg1qtr-5 gives
        // HDl2IngrBytesAg1qtr-5, while x/y-[p/q] gives y-[p/q], because the slash inside the
        // brackets is passed over. A dn with no slash outside brackets is written whole.
        if(option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if(option == WriteXmlOption.All) w.WriteAttributeString("status", status);
        if(option == WriteXmlOption.All) w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
        if(option == WriteXmlOption.All) w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
        if(option == WriteXmlOption.All) w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
        if(option == WriteXmlOption.All) w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
        if(option == WriteXmlOption.All) w.WriteAttributeString("unicastThr", unicastThr);
        if(option == WriteXmlOption.All) w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));

        // Children are written after all attributes, since an XmlWriter cannot add attributes once
        // element content has started. They also come before WriteEndElement closes this element.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    /// <summary>
    /// Works in two passes. The attribute loop fills the fields; then, unless the element is empty,
    /// a read loop builds one child per nested element. Each attribute is handled inside its own
    /// try, so one bad value does not stop the rest from loading.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Must be read before MoveToNextAttribute. Once the reader sits on an attribute,
        // IsEmptyElement reports false, which would send a self-closing element into the child
        // loop below.
        var more = r.IsEmptyElement;
        // The handle is set before any attribute is read, and the same handle is passed to every
        // child's LoadFromXml.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction":
                        childAction = (r.Value);
                        break;
                    case "cnt":
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        dn = (r.Value);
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
                        dropThr = (r.Value);
                        break;
                    case "dropTr":
                        dropTr = XmlConvert.ToInt64(r.Value);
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
                        floodThr = (r.Value);
                        break;
                    case "floodTr":
                        floodTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "index":
                        // A negative value or one over 65535 fails ToUInt16, so index keeps its
                        // earlier value and MakeRn uses that value.
                        index = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lastCollOffset":
                        lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        modTs = (r.Value);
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
                        multicastThr = (r.Value);
                        break;
                    case "multicastTr":
                        multicastTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "repIntvEnd":
                        repIntvEnd = (r.Value);
                        break;
                    case "repIntvStart":
                        repIntvStart = (r.Value);
                        break;
                    case "rn":
                        // Same derivation as in WriteXml: an empty rn attribute is replaced by the
                        // part of dn after its last slash outside brackets. This depends on
                        // attribute order. On a freshly constructed object whose dn attribute
                        // comes after rn, dn is still null at this point and the empty value is
                        // kept.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = (r.Value);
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
                        unicastThr = (r.Value);
                        break;
                    case "unicastTr":
                        unicastTr = XmlConvert.ToInt64(r.Value);
                        break;

                    // Unrecognised attributes are not dropped; they are kept as raw text in
                    // xtraProperty, keyed by Utils.FirstCharUpper(r.Name).
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), (r.Value));
                        break;
                }
            } catch {
                // Reached when a conversion throws, for instance FormatException for cnt=abc or
                // OverflowException for cnt=70000, or when Add throws. The indexer stores the raw
                // text, and the typed field keeps whatever it held before, since the assignment
                // never ran. Every exception is caught, so a bad value never stops the load.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = (r.Value);
            }
        }
        // A self-closing element has no content and no end tag, so reading on would consume the
        // parent's following nodes.
        if (more) {
            return;
        }

        // After the attributes, Read moves into the element's content. The first EndElement met
        // here is taken as this element's closing tag. That holds as long as each child's
        // LoadFromXml stops on its own end tag, as this one does.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            // Text, whitespace, comments and other non-element nodes are skipped.
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // ClassFactory picks the child type from the element name. The child is added to the
            // list before it loads, so it stays listed even if its own load throws; that exception
            // is not caught here.
            AciBase t = ClassFactory.CreateObject(r.Name);
            this.child.Add((AciBase)t);
            t.LoadFromXml(r, Acihandle);
        }
    }
    /// <summary>
    /// Index is converted by ushort.ToString(), so index 7 gives HDl2IngrBytesAg1qtr-7, which is
    /// the shape of the naming pattern in Meta.
    /// </summary>
    public override string MakeRn() {
       return string.Format("HDl2IngrBytesAg1qtr-{0}", index.ToString());
   }

    /// <summary>
    /// string.Format with no arguments returns its format string, so this always returns the
    /// literal None.
    /// </summary>
    public string MakePDn() { return string.Format("None"); }
}
}
