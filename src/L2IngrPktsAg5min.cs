/*
 * Holds one read-only record of drop, flood, multicast and unicast packet counters, each with a
 * threshold string, plus count, timing and offset values, and moves that record to and from XML
 * attributes. LoadFromXml copies the attributes of the current element into private fields.
 * Attributes it does not know or cannot parse go into xtraProperty, and nested elements become
 * child objects made by ClassFactory. WriteXml writes the same fields back as attributes, then the
 * children. The static AciPropertyMeta fields describe each attribute's name, type and pattern,
 * and Meta gathers them, while MarkDirty and IsDirty decide whether the Dirty write option emits
 * anything.
 */
using System;
using System.Xml;
using System.Linq;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
using System.Xml.Serialization;
/// <summary>
/// Derives from ManagedObject and uses the inherited members dn, rn, status, child, xtraProperty
/// and dirtyMask0, which it reads and writes but does not declare. The private fields declared here
/// are assigned only inside LoadFromXml, because no property has a setter.
/// </summary>
public  class L2IngrPktsAg5min : ManagedObject
{
    /// <summary>
    /// Holds the same single privilege name that Meta receives as its privilege list.
    /// </summary>
    public static string[] AccessPrivilege = new string[]{"admin"};
    /// <summary>
    /// Until LoadFromXml runs, this and every other private field keeps its C# default: null for
    /// strings and zero for numbers.
    /// </summary>
    private string childAction;
    /// <summary>
    /// A ushort, so XmlConvert.ToUInt16 in LoadFromXml rejects anything above 65535. For example,
    /// cnt="70000" throws OverflowException, the catch stores "70000" in xtraProperty under its
    /// key, and cnt keeps its previous value.
    /// </summary>
    private ushort cnt;
    /// <summary>
    /// The drop, flood, multicast and unicast groups each use the same seven shapes: ulong Cum, Per
    /// and TrBase, double Rate, ushort Spct, string Thr and a signed long Tr.
    /// </summary>
    private ulong dropCum;
    private ulong dropPer;
    private double dropRate;
    private ushort dropSpct;
    /// <summary>
    /// Raw attribute text, copied without being checked against the pattern in DropThrMeta.
    /// </summary>
    private string dropThr;
    /// <summary>
    /// Signed and parsed with ToInt64, so "-5" loads here. The same text in a ulong field such as
    /// dropTrBase makes ToUInt64 throw, and the value lands in xtraProperty instead.
    /// </summary>
    private long dropTr;
    private ulong dropTrBase;
    private ulong floodCum;
    private ulong floodPer;
    private double floodRate;
    private ushort floodSpct;
    private string floodThr;
    private long floodTr;
    private ulong floodTrBase;
    /// <summary>
    /// Parsed with ToUInt32, so it accepts 0 to 4294967295, the same span as the range string in
    /// its meta.
    /// </summary>
    private uint lastCollOffset;
    /// <summary>
    /// This field, repIntvEnd and repIntvStart hold the attribute text as given. LoadFromXml never
    /// checks it against the timestamp pattern in the matching meta.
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
    /// The whole value MarkDirty assigns to dirtyMask0; in binary it sets the four lowest bits and
    /// nothing else.
    /// </summary>
    private const uint FLD_MASK0 = 15u;
    /// <summary>
    /// Each meta pairs a property name with its XML attribute name, CLR type and access type. Every
    /// meta here except StatusMeta is ReadOnly, and all of them carry the same "0-4294967295" range
    /// string whatever their CLR type.
    /// </summary>
    public readonly static AciPropertyMeta CntMeta = new AciPropertyMeta ("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// DnMeta and RnMeta are the only metas that fill the two nullable uint slots, with 0 and 256;
    /// every other meta passes null there.
    /// </summary>
    public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)0, (System.Nullable<uint>)256, (string)null, new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta DropCumMeta = new AciPropertyMeta ("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta DropPerMeta = new AciPropertyMeta ("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta DropRateMeta = new AciPropertyMeta ("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta DropSpctMeta = new AciPropertyMeta ("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// The pattern accepts a comma-separated list: up to 57 names each followed by a comma, then at
    /// most one more name without a comma. So "avgLow,maxCrit" matches in full, and because every
    /// part is optional the empty string matches too. FloodThrMeta, MulticastThrMeta and
    /// UnicastThrMeta repeat the same pattern.
    /// </summary>
    public readonly static AciPropertyMeta DropThrMeta = new AciPropertyMeta ("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta DropTrMeta = new AciPropertyMeta ("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta ("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta FloodCumMeta = new AciPropertyMeta ("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta FloodPerMeta = new AciPropertyMeta ("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta FloodRateMeta = new AciPropertyMeta ("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta FloodSpctMeta = new AciPropertyMeta ("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta FloodThrMeta = new AciPropertyMeta ("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta FloodTrMeta = new AciPropertyMeta ("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta ("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta ("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Accepts text of the form YYYY-MM-DDThh:mm:ss with an optional three-digit fraction after a
    /// dot and an optional +hh:mm offset. Only a plus sign is allowed before the offset. Of the
    /// three timestamp metas, only this one lists defaultValue and never in its string array.
    /// </summary>
    public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta MulticastCumMeta = new AciPropertyMeta ("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta MulticastPerMeta = new AciPropertyMeta ("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta MulticastRateMeta = new AciPropertyMeta ("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta ("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta MulticastThrMeta = new AciPropertyMeta ("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta MulticastTrMeta = new AciPropertyMeta ("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta ("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta ("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta ("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)0, (System.Nullable<uint>)256, (string)null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Status is the only ReadWrite property here. Its pattern allows up to three of created,
    /// modified and deleted, separated by commas.
    /// </summary>
    public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(System.Nullable<uint>), default(System.Nullable<uint>), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta UnicastCumMeta = new AciPropertyMeta ("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta UnicastPerMeta = new AciPropertyMeta ("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta UnicastRateMeta = new AciPropertyMeta ("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta ("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta UnicastThrMeta = new AciPropertyMeta ("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta UnicastTrMeta = new AciPropertyMeta ("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    public readonly static AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta ("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), (string)null, new string[]{}, new string[]{"0-4294967295"});
    
    /// <summary>
    /// Sets no parent and leaves every field at its default; the object gets its values only
    /// through LoadFromXml.
    /// </summary>
    public L2IngrPktsAg5min()
    {
    }
    
    /// <summary>
    /// Links the object in both directions: it sets the parent pointer first, then registers itself
    /// in pMo's children. pMo must not be null, because pMo.AddManagedObject dereferences it.
    /// </summary>
    public L2IngrPktsAg5min(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }


      /// <summary>
      /// Assigns FLD_MASK0 rather than OR-ing it in, so dirtyMask0 ends up exactly 15 whatever it
      /// held before. WriteXml's Dirty option checks the inherited IsDirty() before writing
      /// anything.
      /// </summary>
      public override void MarkDirty() {
       dirtyMask0 = FLD_MASK0;
      } 
    
    /// <summary>
    /// Gathers the type's names and all property metas in one object. The second name equals the
    /// element name the one-argument WriteXml uses, and the privilege list matches AccessPrivilege.
    /// ChildAction is read and written as an attribute but has no meta in this list.
    /// </summary>
    public readonly static AciMoMeta Meta = new AciMoMeta ("L2IngrPktsAg5min", "l2IngrPktsAg5min", "CDl2IngrPktsAg5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, DropCumMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodCumMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastCumMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastCumMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta}
    );
    
    /// <summary>
    /// Visible only to this assembly and to subclasses, and read-only like the public properties
    /// below.
    /// </summary>
    protected internal string ChildAction{
        get {
            return childAction;
        }
    }
    /// <summary>
    /// Like every property that follows, this is a plain getter over a private field with no
    /// conversion or check. It returns zero or null until LoadFromXml has set the field.
    /// </summary>
    public ushort Cnt
    {
        get
        {
            return this.cnt;
        }
    }
    public ulong DropCum
    {
        get
        {
            return this.dropCum;
        }
    }
    public ulong DropPer
    {
        get
        {
            return this.dropPer;
        }
    }
    public double DropRate
    {
        get
        {
            return this.dropRate;
        }
    }
    public ushort DropSpct
    {
        get
        {
            return this.dropSpct;
        }
    }
    /// <summary>
    /// Returns the raw threshold text, which may be a comma-separated list. It is not split or
    /// validated here.
    /// </summary>
    public string DropThr
    {
        get
        {
            return this.dropThr;
        }
    }
    public long DropTr
    {
        get
        {
            return this.dropTr;
        }
    }
    public ulong DropTrBase
    {
        get
        {
            return this.dropTrBase;
        }
    }
    public ulong FloodCum
    {
        get
        {
            return this.floodCum;
        }
    }
    public ulong FloodPer
    {
        get
        {
            return this.floodPer;
        }
    }
    public double FloodRate
    {
        get
        {
            return this.floodRate;
        }
    }
    public ushort FloodSpct
    {
        get
        {
            return this.floodSpct;
        }
    }
    public string FloodThr
    {
        get
        {
            return this.floodThr;
        }
    }
    public long FloodTr
    {
        get
        {
            return this.floodTr;
        }
    }
    public ulong FloodTrBase
    {
        get
        {
            return this.floodTrBase;
        }
    }
    public uint LastCollOffset
    {
        get
        {
            return this.lastCollOffset;
        }
    }
    /// <summary>
    /// Returns the stored text as it came from XML, so it may be null, a timestamp or any other
    /// string that was present in the attribute.
    /// </summary>
    public string ModTs
    {
        get
        {
            return this.modTs;
        }
    }
    public ulong MulticastCum
    {
        get
        {
            return this.multicastCum;
        }
    }
    public ulong MulticastPer
    {
        get
        {
            return this.multicastPer;
        }
    }
    public double MulticastRate
    {
        get
        {
            return this.multicastRate;
        }
    }
    public ushort MulticastSpct
    {
        get
        {
            return this.multicastSpct;
        }
    }
    public string MulticastThr
    {
        get
        {
            return this.multicastThr;
        }
    }
    public long MulticastTr
    {
        get
        {
            return this.multicastTr;
        }
    }
    public ulong MulticastTrBase
    {
        get
        {
            return this.multicastTrBase;
        }
    }
    public string RepIntvEnd
    {
        get
        {
            return this.repIntvEnd;
        }
    }
    public string RepIntvStart
    {
        get
        {
            return this.repIntvStart;
        }
    }
    public ulong UnicastCum
    {
        get
        {
            return this.unicastCum;
        }
    }
    public ulong UnicastPer
    {
        get
        {
            return this.unicastPer;
        }
    }
    public double UnicastRate
    {
        get
        {
            return this.unicastRate;
        }
    }
    public ushort UnicastSpct
    {
        get
        {
            return this.unicastSpct;
        }
    }
    public string UnicastThr
    {
        get
        {
            return this.unicastThr;
        }
    }
    public long UnicastTr
    {
        get
        {
            return this.unicastTr;
        }
    }
    public ulong UnicastTrBase
    {
        get
        {
            return this.unicastTrBase;
        }
    }
    
    /// <summary>
    /// Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws
    /// InvalidCastException and nothing is added. Unlike the pMo constructor, this does not set
    /// mo's parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }
    
    /// <summary>
    /// Delegates with the fixed element name l2IngrPktsAg5min; call the other overload to write the
    /// same content under a different element name.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "l2IngrPktsAg5min", option);
    }
    
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // A clean object written with Dirty produces nothing at all: no element, no attributes and
        // no children.
        if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
            return;
        }
        // Every attribute below is written only for WriteXmlOption.All. Any other option,
        // including Dirty on a dirty object, produces the element with no attributes but still its
        // children.
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All){ w.WriteAttributeString("childAction", this.childAction); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("dn", this.dn); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(this.dropPer)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(this.dropRate)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(this.dropSpct)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("dropThr", this.dropThr); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString(this.dropTrBase)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(this.floodCum)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(this.floodPer)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(this.floodRate)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(this.floodSpct)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("floodThr", this.floodThr); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(this.floodTr)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("floodTrBase", System.Xml.XmlConvert.ToString(this.floodTrBase)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("modTs", this.modTs); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(this.multicastCum)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(this.multicastPer)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(this.multicastRate)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(this.multicastSpct)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("multicastThr", this.multicastThr); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(this.multicastTr)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("multicastTrBase", System.Xml.XmlConvert.ToString(this.multicastTrBase)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("repIntvEnd", this.repIntvEnd); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("repIntvStart", this.repIntvStart); }
        if (option == WriteXmlOption.All){
            // When rn is empty, rn is rebuilt from dn. The balancing groups track [ ] depth, and
            // the greedy match removes everything up to the last slash at depth zero. Example: for
            // dn "a/b/phys-[eth1/1]", the slash inside the brackets is at depth 1 and is skipped,
            // "a/b/" is removed, and rnVal becomes "phys-[eth1/1]". A dn with no depth-zero slash
            // does not match, so rnVal is the whole dn.
            string rnVal = string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn;
            w.WriteAttributeString("rn", rnVal);
        }
        // status comes from the base object; it is written as stored, with no check against
        // StatusMeta's pattern.
        if (option == WriteXmlOption.All){ w.WriteAttributeString("status", this.status); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(this.unicastCum)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(this.unicastPer)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(this.unicastRate)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(this.unicastSpct)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("unicastThr", this.unicastThr); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(this.unicastTr)); }
        if (option == WriteXmlOption.All){ w.WriteAttributeString("unicastTrBase", System.Xml.XmlConvert.ToString(this.unicastTrBase)); }
        // Children come after all attributes because XmlWriter does not allow attributes once
        // element content has been written.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    
    /// <summary>
    /// Expects r to sit on this object's start element. It reads the attributes into fields, then,
    /// unless the element is empty, reads nested elements as children until it reaches the
    /// element's own end tag.
    /// </summary>
    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
    
      // Captured before moving to the attributes, because IsEmptyElement is false once the reader
      // is on an attribute node.
      bool nullElement = r.IsEmptyElement;

      // Set before any child is loaded; the same handle is passed to every child's LoadFromXml
      // below.
      SetHandle(Acihandle);
      // Attributes are handled in document order, which matters for the rn case below.
      while (r.MoveToNextAttribute()) {
      // The try wraps each attribute on its own, so a FormatException or OverflowException from
      // XmlConvert, or an exception from xtraProperty.Add, skips only that attribute and the rest
      // still load.
      try {
         switch (r.Name) {
         
         case "childAction":
            this.childAction = r.Value;
            break;
         
         case "cnt":
            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
            break;
         
         case "dn":
            this.dn = r.Value;
            break;
         
         case "dropCum":
            this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
            break;
         
         case "dropPer":
            this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
            break;
         
         case "dropRate":
            this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
            break;
         
         case "dropSpct":
            this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
            break;
         
         case "dropThr":
            this.dropThr = r.Value;
            break;
         
         case "dropTr":
            this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
            break;
         
         case "dropTrBase":
            this.dropTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
            break;
         
         case "floodCum":
            this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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
         
         case "floodThr":
            this.floodThr = r.Value;
            break;
         
         case "floodTr":
            this.floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
            break;
         
         case "floodTrBase":
            this.floodTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
            break;
         
         case "lastCollOffset":
            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
            break;
         
         case "modTs":
            this.modTs = r.Value;
            break;
         
         case "multicastCum":
            this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
            break;
         
         case "multicastPer":
            this.multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
            break;
         
         case "multicastRate":
            this.multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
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
         
         case "multicastTrBase":
            this.multicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
            break;
         
         case "repIntvEnd":
            this.repIntvEnd = r.Value;
            break;
         
         case "repIntvStart":
            this.repIntvStart = r.Value;
            break;
         
         case "rn":
            // An empty rn is rebuilt from dn only if dn has already been read. If rn comes before
            // dn in the element, rn stays empty. A non-empty rn is kept exactly as given.
            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
            break;
         
         case "status":
            this.status = r.Value;
            break;
         
         case "unicastCum":
            this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
            break;
         
         case "unicastPer":
            this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
            break;
         
         case "unicastRate":
            this.unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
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
         
         case "unicastTrBase":
            this.unicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
            break;
         default:
            // Unknown attribute names go into xtraProperty under the key Utils.FirstCharUpper
            // makes from the name. If Add throws, the catch stores the same key and value through
            // the indexer instead.
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
         }
         }
         catch (System.Exception)
         {
             // Stores the raw text of an attribute that failed. The matching field keeps whatever
             // it held before, so a bad value never partly overwrites it.
             xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
         }
      }
      // An empty element has no children or end tag to consume, so the method returns with the
      // reader still on its last attribute, or on the element if it had none.
      if (nullElement)
      {
         return;
      }
      // Each Read advances one node. The loop also ends if the input runs out before an end tag.
      while (r.Read())
      {
         // The first EndElement reached is this element's own end tag, provided each child's
         // LoadFromXml reads through its own end tag. The reader is left on that tag.
         if (r.NodeType == System.Xml.XmlNodeType.EndElement)
         {
            return;
         }
         // Text, whitespace, comments and other non-element nodes between children are skipped.
         if (r.NodeType != System.Xml.XmlNodeType.Element)
         {
            continue;
         }
         // The object type is chosen from the element name. The child is added to the list before
         // it loads, so if its LoadFromXml throws, the child is still present with whatever it
         // read before the failure.
         AciBase a = ClassFactory.CreateObject(r.Name);
         child.Add(a); a.LoadFromXml(r, Acihandle);
      }
    }
    /// <summary>
    /// Returns the fixed text None for every object, whatever dn holds. String.Format with no
    /// arguments and no placeholders returns the format string unchanged.
    /// </summary>
    public string MakePDn()
    {
        return String.Format("None");
    }
}
}
