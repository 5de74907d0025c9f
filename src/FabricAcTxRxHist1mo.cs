/*
 * Holds one read-only record of paired rx and tx numeric readings, interval timestamps and
 * threshold lists, and converts it between this class and an XML element. LoadFromXml sets the
 * fields from the element's attributes. Any attribute it does not recognise, or cannot convert, is
 * kept as raw text in xtraProperty. Nested elements become child objects built by ClassFactory.
 * WriteXml writes the same attributes back, followed by the children. The static meta objects
 * describe each property's XML name, type, access and value pattern, and Meta pairs them with the
 * relative-name format that MakeRn fills from index. The fields declared here are assigned only
 * inside LoadFromXml.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Linq;
namespace Calranex.Aci
{
public class FabricAcTxRxHist1mo: ManagedObject
{

/// <summary>
/// Written and read as the childAction attribute, but unlike every other attribute it has no
/// AciPropertyMeta entry in Meta.
/// </summary>
private string childAction;
private ushort cnt;
/// <summary>
/// The naming value: MakeRn and Meta's name format both insert it after "HDfabricAcTxRx1mo-". As a
/// ushort it can only hold 0 to 65535, so a larger incoming value fails conversion and ends up in
/// xtraProperty instead.
/// </summary>
private ushort index;
private uint lastCollOffset;
/// <summary>
/// The three string fields are stored as received; nothing in this class checks them against the
/// date-time patterns in their metas.
/// </summary>
private string modTs;
private string repIntvEnd;
private string repIntvStart;
/// <summary>
/// In each rx/tx group, the Avg, Cum, Max, Min and Per values are unsigned 64-bit, Rate is a
/// double, Spct is a ushort, Thr is a string and Tr is a signed long, so Tr alone can hold a
/// negative number.
/// </summary>
private ulong rxPktAvg;
private ulong rxPktCum;
private ulong rxPktMax;
private ulong rxPktMin;
private ulong rxPktPer;
private double rxPktRate;
private ushort rxPktSpct;
private string rxPktThr;
private long rxPktTr;
private ulong txPktAvg;
private ulong txPktCum;
private ulong txPktMax;
private ulong txPktMin;
private ulong txPktPer;
private double txPktRate;
private ushort txPktSpct;
private string txPktThr;
private long txPktTr;
/// <summary>
/// Equal to binary 1111, the four low bits; MarkDirty assigns it.
/// </summary>
private const uint FLD_MASK0 = 15u;

/// <summary>
/// A public, writable array that is separate from the one passed to Meta, so changing its contents
/// does not affect Meta's privilege list.
/// </summary>
public static string[] AccessPrivilege = new string[] {"admin"};
/// <summary>
/// Each property meta pairs the C# property name with the attribute name that WriteXml and
/// LoadFromXml use, and records the field's CLR type and access type.
/// </summary>
public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// The only meta with AccessType.Naming; it matches the {index} placeholder in Meta's name format.
/// </summary>
public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// The pattern expects a four-digit year, month 01 to 12, day 00 to 31, a literal T, hour 00 to 23,
/// minutes and seconds 00 to 59, an optional three-digit fraction after a dot, and an optional
/// offset that starts with a plus sign.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

/// <summary>
/// Uses the same date-time pattern as ModTsMeta.
/// </summary>
public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta RxPktAvgMeta = new AciPropertyMeta("RxPktAvg", "rxPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta RxPktCumMeta = new AciPropertyMeta("RxPktCum", "rxPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta RxPktMaxMeta = new AciPropertyMeta("RxPktMax", "rxPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta RxPktMinMeta = new AciPropertyMeta("RxPktMin", "rxPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta RxPktPerMeta = new AciPropertyMeta("RxPktPer", "rxPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta RxPktRateMeta = new AciPropertyMeta("RxPktRate", "rxPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta RxPktSpctMeta = new AciPropertyMeta("RxPktSpct", "rxPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// Describes a comma-separated list drawn from a fixed set of names. The list may have up to 57
/// names that each end with a comma, then at most one final name. For example, "maxCrit,avgWarn"
/// matches with "maxCrit," in the repeated group and "avgWarn" as the final name. Because both
/// parts may occur zero times, the empty string also fits.
/// </summary>
public static readonly AciPropertyMeta RxPktThrMeta = new AciPropertyMeta("RxPktThr", "rxPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta RxPktTrMeta = new AciPropertyMeta("RxPktTr", "rxPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// The only meta with ReadWrite access. Its pattern allows up to three of created, modified or
/// deleted, separated by commas, such as "created,modified".
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta TxPktAvgMeta = new AciPropertyMeta("TxPktAvg", "txPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta TxPktCumMeta = new AciPropertyMeta("TxPktCum", "txPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta TxPktMaxMeta = new AciPropertyMeta("TxPktMax", "txPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta TxPktMinMeta = new AciPropertyMeta("TxPktMin", "txPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta TxPktPerMeta = new AciPropertyMeta("TxPktPer", "txPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta TxPktRateMeta = new AciPropertyMeta("TxPktRate", "txPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta TxPktSpctMeta = new AciPropertyMeta("TxPktSpct", "txPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// Uses the same threshold-name list pattern as RxPktThrMeta.
/// </summary>
public static readonly AciPropertyMeta TxPktThrMeta = new AciPropertyMeta("TxPktThr", "txPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta TxPktTrMeta = new AciPropertyMeta("TxPktTr", "txPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// The name format "HDfabricAcTxRx1mo-{index}" is the same text MakeRn builds. The property list
/// follows the order of the attributes in WriteXml, except for childAction, which has no meta.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcTxRxHist1mo", "fabricAcTxRxHist1mo", "HDfabricAcTxRx1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxPktAvgMeta, RxPktCumMeta, RxPktMaxMeta, RxPktMinMeta, RxPktPerMeta, RxPktRateMeta, RxPktSpctMeta, RxPktThrMeta, RxPktTrMeta, StatusMeta, TxPktAvgMeta, TxPktCumMeta, TxPktMaxMeta, TxPktMinMeta, TxPktPerMeta, TxPktRateMeta, TxPktSpctMeta, TxPktThrMeta, TxPktTrMeta}); 

/// <summary>
/// Assigns the mask instead of OR-ing into it, so any bits of dirtyMask0 outside the low four are
/// cleared.
/// </summary>
public override void MarkDirty() {
    dirtyMask0 = FLD_MASK0;
}

/// <summary>
/// Leaves every field at its default: numbers 0 and strings null. Until LoadFromXml runs, WriteXml
/// writes values such as cnt="0".
/// </summary>
public FabricAcTxRxHist1mo () : base () 
{
}

/// <summary>
/// pMo must not be null, because AddManagedObject is called on it. The parent link is set first,
/// then this object is added to the parent's collection.
/// </summary>
public FabricAcTxRxHist1mo (ManagedObject pMo): base () 
{
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
}

#region 'Normal properties'
/// <summary>
/// Unlike the other getters this one is protected internal, so only derived types and code in the
/// same assembly can read childAction.
/// </summary>
protected internal string ChildAction {
    get {
        return childAction;
    }
}

public ushort Cnt {
    get {
        return cnt;
    }
}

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

public string ModTs {
    get {
        return modTs;
    }
}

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

public ulong RxPktAvg {
    get {
        return rxPktAvg;
    }
}

public ulong RxPktCum {
    get {
        return rxPktCum;
    }
}

public ulong RxPktMax {
    get {
        return rxPktMax;
    }
}

public ulong RxPktMin {
    get {
        return rxPktMin;
    }
}

public ulong RxPktPer {
    get {
        return rxPktPer;
    }
}

public double RxPktRate {
    get {
        return rxPktRate;
    }
}

public ushort RxPktSpct {
    get {
        return rxPktSpct;
    }
}

public string RxPktThr {
    get {
        return rxPktThr;
    }
}

public long RxPktTr {
    get {
        return rxPktTr;
    }
}

public ulong TxPktAvg {
    get {
        return txPktAvg;
    }
}

public ulong TxPktCum {
    get {
        return txPktCum;
    }
}

public ulong TxPktMax {
    get {
        return txPktMax;
    }
}

public ulong TxPktMin {
    get {
        return txPktMin;
    }
}

public ulong TxPktPer {
    get {
        return txPktPer;
    }
}

public double TxPktRate {
    get {
        return txPktRate;
    }
}

public ushort TxPktSpct {
    get {
        return txPktSpct;
    }
}

public string TxPktThr {
    get {
        return txPktThr;
    }
}

public long TxPktTr {
    get {
        return txPktTr;
    }
}

#endregion

#region 'Property accessors'
#endregion

/// <summary>
/// Casts mo to AciBase before adding it, so an argument that is not an AciBase throws
/// InvalidCastException. Unlike the pMo constructor, it does not set a parent link.
/// </summary>
public void AddChild(ManagedObject mo) {
    child.Add((AciBase)mo);
}

/// <summary>
/// Delegates to the named overload with the element name used throughout this class.
/// </summary>
public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{
    WriteXml(w, "fabricAcTxRxHist1mo", option); 
}

/// <summary>
/// Writes one element. With WriteXmlOption.All it writes every attribute and then the children.
/// With any other option the element gets no attributes from this method, only the children written
/// by childWriteXml.
/// </summary>
public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{
    // With the Dirty option, a clean object writes nothing at all, not even an empty element, and
    // its children are skipped with it.
    if ((option == WriteXmlOption.Dirty) && (!IsDirty())) { return; }
    w.WriteStartElement(localName);
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("childAction", childAction);
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("dn", dn);
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("index", XmlConvert.ToString(index));
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("modTs", modTs);
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("repIntvEnd", repIntvEnd);
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("repIntvStart", repIntvStart);
    }
    if (option == WriteXmlOption.All) {
        // If rn is empty but dn is set, the written rn comes from dn. The balancing group d counts
        // open square brackets, and the conditional rejects any prefix that leaves one unclosed.
        // Greedy matching therefore removes everything up to the last slash outside brackets. For
        // example, "topology/pod-1/node-[a/b]/HDfabricAcTxRx1mo-2" becomes "HDfabricAcTxRx1mo-2",
        // and the slash inside [a/b] is not used. A dn with no such slash is written unchanged.
        w.WriteAttributeString("rn", !String.IsNullOrEmpty(rn) || String.IsNullOrEmpty(dn) ? rn : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("rxPktAvg", XmlConvert.ToString(rxPktAvg));
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("rxPktCum", XmlConvert.ToString(rxPktCum));
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("rxPktMax", XmlConvert.ToString(rxPktMax));
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("rxPktMin", XmlConvert.ToString(rxPktMin));
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("rxPktPer", XmlConvert.ToString(rxPktPer));
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("rxPktRate", XmlConvert.ToString(rxPktRate));
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("rxPktSpct", XmlConvert.ToString(rxPktSpct));
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("rxPktThr", rxPktThr);
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("rxPktTr", XmlConvert.ToString(rxPktTr));
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("status", status);
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("txPktAvg", XmlConvert.ToString(txPktAvg));
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("txPktCum", XmlConvert.ToString(txPktCum));
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("txPktMax", XmlConvert.ToString(txPktMax));
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("txPktMin", XmlConvert.ToString(txPktMin));
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("txPktPer", XmlConvert.ToString(txPktPer));
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("txPktRate", XmlConvert.ToString(txPktRate));
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("txPktSpct", XmlConvert.ToString(txPktSpct));
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("txPktThr", txPktThr);
    }
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("txPktTr", XmlConvert.ToString(txPktTr));
    }
    // Children must come after every attribute, since XmlWriter cannot write attributes once
    // element content has begun.
    childWriteXml(w,option);
    w.WriteEndElement();
}

/// <summary>
/// Reads the reader's current element. The attributes fill the fields, then each child element
/// becomes a new child object. The method returns after consuming this element's end tag, or
/// immediately if the element is empty.
/// </summary>
public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
    // Must be read before moving to the attributes, because on an attribute node IsEmptyElement
    // reports false.
    bool isEmpty = r.IsEmptyElement;
	// The same handle is passed to every child loaded further down.
	SetHandle(Acihandle);
    // Attributes are handled in the order they appear in the element, which matters only for rn,
    // since it depends on dn already being set.
    while(r.MoveToNextAttribute()) {
        try {
        switch(r.Name) {
        case "childAction":
            this.childAction = r.Value;
            break;
        case "cnt":
            // Bad or out-of-range text throws and is caught below. For example, cnt="70000"
            // overflows a ushort, so xtraProperty["Cnt"] receives "70000" and cnt keeps its
            // previous value.
            this.cnt = XmlConvert.ToUInt16(r.Value);
            break;
        case "dn":
            this.dn = r.Value;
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
        case "repIntvEnd":
            this.repIntvEnd = r.Value;
            break;
        case "repIntvStart":
            this.repIntvStart = r.Value;
            break;
        case "rn":
            // This branch fills rn from dn only when the incoming rn is empty, so it depends on dn
            // being read first. If "dn" comes after "rn" in the element, dn is still unset here
            // and the empty rn is kept. With dn "topology/pod-1/HDfabricAcTxRx1mo-3", the pattern
            // strips everything up to the last slash and leaves "HDfabricAcTxRx1mo-3".
            this.rn = !String.IsNullOrEmpty(r.Value) || String.IsNullOrEmpty(dn) ? r.Value : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
            break;
        case "rxPktAvg":
            this.rxPktAvg = XmlConvert.ToUInt64(r.Value);
            break;
        case "rxPktCum":
            this.rxPktCum = XmlConvert.ToUInt64(r.Value);
            break;
        case "rxPktMax":
            this.rxPktMax = XmlConvert.ToUInt64(r.Value);
            break;
        case "rxPktMin":
            this.rxPktMin = XmlConvert.ToUInt64(r.Value);
            break;
        case "rxPktPer":
            this.rxPktPer = XmlConvert.ToUInt64(r.Value);
            break;
        case "rxPktRate":
            this.rxPktRate = XmlConvert.ToDouble(r.Value);
            break;
        case "rxPktSpct":
            this.rxPktSpct = XmlConvert.ToUInt16(r.Value);
            break;
        case "rxPktThr":
            this.rxPktThr = r.Value;
            break;
        case "rxPktTr":
            // Parsed as signed, so a value such as "-12" is accepted here, while the same text in
            // a ulong field would land in xtraProperty.
            this.rxPktTr = XmlConvert.ToInt64(r.Value);
            break;
        case "status":
            this.status = r.Value;
            break;
        case "txPktAvg":
            this.txPktAvg = XmlConvert.ToUInt64(r.Value);
            break;
        case "txPktCum":
            this.txPktCum = XmlConvert.ToUInt64(r.Value);
            break;
        case "txPktMax":
            this.txPktMax = XmlConvert.ToUInt64(r.Value);
            break;
        case "txPktMin":
            this.txPktMin = XmlConvert.ToUInt64(r.Value);
            break;
        case "txPktPer":
            this.txPktPer = XmlConvert.ToUInt64(r.Value);
            break;
        case "txPktRate":
            this.txPktRate = XmlConvert.ToDouble(r.Value);
            break;
        case "txPktSpct":
            this.txPktSpct = XmlConvert.ToUInt16(r.Value);
            break;
        case "txPktThr":
            this.txPktThr = r.Value;
            break;
        case "txPktTr":
            this.txPktTr = XmlConvert.ToInt64(r.Value);
            break;
        default:
            // Unknown attributes are stored under their name with the first letter upper-cased,
            // such as "fooBar" stored as "FooBar". If Add throws, the catch block assigns the
            // value through the indexer instead.
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
        }
        }
        catch {
            // Reached when a conversion or Add throws. The field being parsed is not changed, and
            // the raw text is kept under the capitalised attribute name.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
    }
    // A self-closing element has no content and no separate end tag, so reading further would run
    // into the parent's nodes.
    if (isEmpty) { return; }

    // Returns at the first EndElement it meets. Each nested element is handed to that child's
    // LoadFromXml, so this loop stays aligned only if that call reads through the child's own end
    // tag.
    while(r.Read()) {
        if (r.NodeType == XmlNodeType.EndElement) {
            return;
        }  
        // Text, whitespace and comment nodes between children are skipped.
        if (r.NodeType != XmlNodeType.Element) {
            continue;
        }
            // The element name picks the class to create. The child is added to the list before it
            // loads, so if its loading throws, a partly filled child stays in child.
            AciBase child_c = ClassFactory.CreateObject(r.Name);
            child.Add(child_c);
            child_c.LoadFromXml(r,Acihandle);

    }

}

/// <summary>
/// Builds the relative name from index alone, so index 3 gives "HDfabricAcTxRx1mo-3". It matches
/// the format in Meta.
/// </summary>
public override string MakeRn() {
    return string.Format("HDfabricAcTxRx1mo-{0}", this.index.ToString());
}
/// <summary>
/// Returns the literal "None" whatever the object's state, because the format string has no
/// placeholders.
/// </summary>
public string MakePDn() {
    return string.Format("None");
}

}

}
