/*
 * Holds one set of paired receive and transmit statistics (counts, bases, cumulative, last, min,
 * max, average, periodic values, rates, trends and threshold names) plus interval and modification
 * timestamps, and moves them to and from XML. LoadFromXml fills the private fields from the
 * attributes of one element, parking unknown or unparsable attributes in xtraProperty, then builds
 * each nested element through ClassFactory and loads it recursively with the same handle. WriteXml
 * writes the fields back as attributes in alphabetical order, deriving rn from dn when rn is
 * empty, and then writes the children. The public properties only read, so LoadFromXml is the only
 * path in this class that changes the statistics. MarkDirty feeds the Dirty option of WriteXml,
 * which skips the object when IsDirty reports false.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;

namespace Calranex.Aci {
///<summary>
/// OpflexIDEpBcastPkts1h
///</summary>
public class OpflexIDEpBcastPkts1h : ManagedObject {
    /// <summary>
    /// Keeps the childAction attribute text exactly as read; LoadFromXml and WriteXml handle it
    /// like the other attributes, though Meta lists no descriptor for it.
    /// </summary>
    private string childAction;
    /// <summary>
    /// A ushort, so only 0 to 65535 loads: a cnt attribute of "70000" makes XmlConvert.ToUInt16
    /// throw OverflowException, the text goes to xtraProperty, and cnt keeps its previous value.
    /// </summary>
    private ushort cnt;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt32, so a negative or out-of-range value falls back to
    /// xtraProperty just as cnt does.
    /// </summary>
    private uint lastCollOffset;
    /// <summary>
    /// The three timestamp strings are stored as read; this class never checks them against the
    /// pattern in ModTsMeta.
    /// </summary>
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    /// <summary>
    /// The rx counters are unsigned 64-bit and parsed with ToUInt64, so a value such as "-1" throws
    /// and is kept as text in xtraProperty instead of wrapping around.
    /// </summary>
    private ulong rxAvg;
    private ulong rxBase;
    private ulong rxCum;
    private ulong rxLast;
    private ulong rxMax;
    private ulong rxMin;
    private ulong rxPer;
    private double rxRate;
    /// <summary>
    /// Same 0 to 65535 limit as cnt, since it is also a ushort.
    /// </summary>
    private ushort rxSpct;
    /// <summary>
    /// Held verbatim; RxThrMeta describes the comma-separated names this text may contain.
    /// </summary>
    private string rxThr;
    /// <summary>
    /// The only signed rx field: ToInt64 accepts "-3", which every ulong rx field would reject.
    /// </summary>
    private long rxTr;
    private ulong rxTrBase;
    /// <summary>
    /// The tx fields mirror the rx fields one for one, with the same types, the same parsing in
    /// LoadFromXml and the same place in the attribute order of WriteXml.
    /// </summary>
    private ulong txAvg;
    private ulong txBase;
    private ulong txCum;
    private ulong txLast;
    private ulong txMax;
    private ulong txMin;
    private ulong txPer;
    private double txRate;
    private ushort txSpct;
    private string txThr;
    /// <summary>
    /// Signed like rxTr, so a negative txTr loads instead of falling back to xtraProperty.
    /// </summary>
    private long txTr;
    private ulong txTrBase;
    /// <summary>
    /// 15 is binary 1111, so copying it into dirtyMask0 sets the lowest four bits at once.
    /// </summary>
    private const uint FLD_MASK0 = 15u;

    /// <summary>
    /// Leaves strings null and numbers zero until LoadFromXml fills them.
    /// </summary>
    public OpflexIDEpBcastPkts1h() {
    }

    /// <summary>
    /// Links the new object into a tree: the parent is set first, then the object appends itself to
    /// pMo's children. A null pMo throws NullReferenceException at the AddManagedObject call.
    /// </summary>
    public OpflexIDEpBcastPkts1h(ManagedObject pMo) {
        SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
    }

    /// <summary>
    /// The single privilege name here is repeated as its own array in Meta below.
    /// </summary>
    public static string[] AccessPrivilege = {
        "admin" };
    /// <summary>
    /// Each *Meta field describes one attribute: property name, XML attribute name, CLR type,
    /// version constant, access type and constraint arguments. All of them are ReadOnly except
    /// StatusMeta, and Meta gathers every one of them.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */,
                                      null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */,
                                      null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern takes a four-digit year, month 01 to 12, a two-digit day, 'T', hour 00 to 23,
    /// minutes and seconds 00 to 59, an optional three-digit fraction and an optional +HH:MM
    /// offset. ModTs alone also lists "defaultValue" and "never", which RepIntvEnd and RepIntvStart
    /// do not, even though all three share the pattern.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /* CustomDataType */, null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /* CustomDataType */, null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /* CustomDataType */, null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Numeric descriptors give no pattern (null); their CLR type matches both the field and the
    /// XmlConvert parser that LoadFromXml uses.
    /// </summary>
    public static readonly AciPropertyMeta RxAvgMeta = new AciPropertyMeta("RxAvg", "rxAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */,
                                      null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxBaseMeta = new AciPropertyMeta("RxBase", "rxBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */,
                                      null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxCumMeta = new AciPropertyMeta("RxCum", "rxCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */,
                                      null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxLastMeta = new AciPropertyMeta("RxLast", "rxLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */,
                                      null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxMaxMeta = new AciPropertyMeta("RxMax", "rxMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */,
                                      null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxMinMeta = new AciPropertyMeta("RxMin", "rxMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */,
                                      null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxPerMeta = new AciPropertyMeta("RxPer", "rxPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */,
                                      null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxRateMeta = new AciPropertyMeta("RxRate", "rxRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */,
                                      null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxSpctMeta = new AciPropertyMeta("RxSpct", "rxSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */,
                                      null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern allows a comma-separated list taken from the fixed name set: up to 57 names that
    /// each end in a comma, then one optional last name. So "avgMajor,rateHigh" fits, and so does
    /// the empty string.
    /// </summary>
    public static readonly AciPropertyMeta RxThrMeta = new AciPropertyMeta("RxThr", "rxThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// RxTrMeta and TxTrMeta are the only long-typed descriptors, matching the two signed trend
    /// fields.
    /// </summary>
    public static readonly AciPropertyMeta RxTrMeta = new AciPropertyMeta("RxTr", "rxTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */,
                                      null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxTrBaseMeta = new AciPropertyMeta("RxTrBase", "rxTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */,
                                      null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// This is the only ReadWrite descriptor. Its pattern allows up to three of created, modified
    /// and deleted joined by commas, such as "created,modified", and repeats like "deleted,deleted"
    /// also fit.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null /* CustomDataType */, null , @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TxAvgMeta = new AciPropertyMeta("TxAvg", "txAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */,
                                      null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TxBaseMeta = new AciPropertyMeta("TxBase", "txBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */,
                                      null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TxCumMeta = new AciPropertyMeta("TxCum", "txCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */,
                                      null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TxLastMeta = new AciPropertyMeta("TxLast", "txLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */,
                                      null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TxMaxMeta = new AciPropertyMeta("TxMax", "txMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */,
                                      null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TxMinMeta = new AciPropertyMeta("TxMin", "txMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */,
                                      null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TxPerMeta = new AciPropertyMeta("TxPer", "txPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */,
                                      null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TxRateMeta = new AciPropertyMeta("TxRate", "txRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */,
                                      null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TxSpctMeta = new AciPropertyMeta("TxSpct", "txSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */,
                                      null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Uses the same name-list pattern as RxThrMeta, so the example "avgMajor,rateHigh" fits here
    /// as well.
    /// </summary>
    public static readonly AciPropertyMeta TxThrMeta = new AciPropertyMeta("TxThr", "txThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TxTrMeta = new AciPropertyMeta("TxTr", "txTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */,
                                      null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TxTrBaseMeta = new AciPropertyMeta("TxTrBase", "txTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null /* CustomDataType */,
                                      null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The class-level descriptor pairs the XML element name that the default WriteXml overload
    /// writes with output-only access, the "admin" privilege and all 32 property descriptors. The
    /// array follows the same alphabetical order that WriteXml uses for attributes.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpBcastPkts1h", "opflexIDEpBcastPkts1h", "CDopflexIDEpBcastPkts1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                                                      new string[] {},
                                                        new string[] {
                                                            "admin"
                                                        },
                                                      new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxAvgMeta, RxBaseMeta, RxCumMeta, RxLastMeta, RxMaxMeta, RxMinMeta, RxPerMeta, RxRateMeta, RxSpctMeta, RxThrMeta, RxTrMeta, RxTrBaseMeta, StatusMeta, TxAvgMeta, TxBaseMeta, TxCumMeta, TxLastMeta, TxMaxMeta, TxMinMeta, TxPerMeta, TxRateMeta, TxSpctMeta, TxThrMeta, TxTrMeta, TxTrBaseMeta });

    /// <summary>
    /// This overwrites dirtyMask0 rather than OR-ing into it, so any other bits set in it earlier
    /// are cleared and exactly the four bits of FLD_MASK0 remain.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
        
    }
    /// <summary>
    /// Unlike the public getters that follow, this one is visible only inside the assembly and to
    /// subclasses. None of the properties has a setter, so values change only through LoadFromXml.
    /// </summary>
    protected internal string ChildAction {
        get {
            return childAction;
        }
    }
    /// <summary>
    /// Returns whatever LoadFromXml last parsed, or 0 if no cnt attribute has loaded yet.
    /// </summary>
    public ushort Cnt {
        get {
            return cnt;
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
    public ulong RxAvg {
        get {
            return rxAvg;
        }
    }
    public ulong RxBase {
        get {
            return rxBase;
        }
    }
    public ulong RxCum {
        get {
            return rxCum;
        }
    }
    public ulong RxLast {
        get {
            return rxLast;
        }
    }
    public ulong RxMax {
        get {
            return rxMax;
        }
    }
    public ulong RxMin {
        get {
            return rxMin;
        }
    }
    public ulong RxPer {
        get {
            return rxPer;
        }
    }
    public double RxRate {
        get {
            return rxRate;
        }
    }
    public ushort RxSpct {
        get {
            return rxSpct;
        }
    }
    public string RxThr {
        get {
            return rxThr;
        }
    }
    public long RxTr {
        get {
            return rxTr;
        }
    }
    /// <summary>
    /// The trend bases are unsigned, while the trends themselves (RxTr, TxTr) are signed.
    /// </summary>
    public ulong RxTrBase {
        get {
            return rxTrBase;
        }
    }
    public ulong TxAvg {
        get {
            return txAvg;
        }
    }
    public ulong TxBase {
        get {
            return txBase;
        }
    }
    public ulong TxCum {
        get {
            return txCum;
        }
    }
    public ulong TxLast {
        get {
            return txLast;
        }
    }
    public ulong TxMax {
        get {
            return txMax;
        }
    }
    public ulong TxMin {
        get {
            return txMin;
        }
    }
    public ulong TxPer {
        get {
            return txPer;
        }
    }
    public double TxRate {
        get {
            return txRate;
        }
    }
    public ushort TxSpct {
        get {
            return txSpct;
        }
    }
    public string TxThr {
        get {
            return txThr;
        }
    }
    /// <summary>
    /// Returns a signed value, so callers may see negatives here, unlike the other tx counters.
    /// </summary>
    public long TxTr {
        get {
            return txTr;
        }
    }
    public ulong TxTrBase {
        get {
            return txTrBase;
        }
    }

    /// <summary>
    /// Appends to the child list without calling SetParentManagedObject, so unlike the pMo
    /// constructor it leaves the added object's parent unchanged.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo); 
    }

    /// <summary>
    /// Delegates with the fixed element name, which matches the XML name in Meta; without an
    /// argument, option is All.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
        WriteXml(w, "opflexIDEpBcastPkts1h", option);
    }

    /// <summary>
    /// Writes one element under localName, so a caller can emit the same content under a different
    /// tag.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
        // Under Dirty, a clean object writes nothing at all, not even an empty element. A dirty
        // one still writes no attributes, because each attribute below is guarded by All, so only
        // its children appear.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // Attributes appear only for All, in alphabetical order; any other option yields a bare
        // element plus children.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvStart", repIntvStart);
        // When rn is empty and dn is not, the regex removes everything up to and including the
        // last '/' outside square brackets, using the balancing group d to track bracket depth.
        // For example, dn "a/b/stats-[x/y]" gives "stats-[x/y]", since the slash inside the
        // brackets sits at depth one. A dn with no slash at depth zero does not match and is
        // written whole. The rn field itself stays unchanged.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rxAvg", XmlConvert.ToString(rxAvg));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rxBase", XmlConvert.ToString(rxBase));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rxCum", XmlConvert.ToString(rxCum));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rxLast", XmlConvert.ToString(rxLast));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rxMax", XmlConvert.ToString(rxMax));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rxMin", XmlConvert.ToString(rxMin));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rxPer", XmlConvert.ToString(rxPer));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rxRate", XmlConvert.ToString(rxRate));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rxSpct", XmlConvert.ToString(rxSpct));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rxThr", rxThr);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rxTr", XmlConvert.ToString(rxTr));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rxTrBase", XmlConvert.ToString(rxTrBase));
        // The status attribute is written as held, with no check against the pattern in
        // StatusMeta.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("txAvg", XmlConvert.ToString(txAvg));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("txBase", XmlConvert.ToString(txBase));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("txCum", XmlConvert.ToString(txCum));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("txLast", XmlConvert.ToString(txLast));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("txMax", XmlConvert.ToString(txMax));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("txMin", XmlConvert.ToString(txMin));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("txPer", XmlConvert.ToString(txPer));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("txRate", XmlConvert.ToString(txRate));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("txSpct", XmlConvert.ToString(txSpct));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("txThr", txThr);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("txTr", XmlConvert.ToString(txTr));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("txTrBase", XmlConvert.ToString(txTrBase));
        // Children must follow every attribute: XmlWriter throws InvalidOperationException on an
        // attribute written after element content has started. The same option is passed down, so
        // under Dirty each child decides for itself whether to appear.
        childWriteXml(w, option);       
        w.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on this element's start tag and reads on to its matching end tag. The
    /// handle is stored first and passed to every child created below.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Must be read before MoveToNextAttribute, because on an attribute node IsEmptyElement is
        // false. Reading it later would make a self-closing element treat the nodes after it as
        // its own children.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            // Each attribute gets its own try, so one malformed value does not stop the rest from
            // loading.
            try {
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "cnt":
                        // For example, cnt="70000" overflows ushort, so the catch stores "70000"
                        // in xtraProperty and cnt keeps its old value.
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "lastCollOffset":
                        lastCollOffset = (uint)XmlConvert.ToUInt32(r.Value);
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
                        // An empty rn is derived from dn with the same regex as WriteXml, but only
                        // from the dn held at this moment. So derivation works only when the dn
                        // attribute came earlier in the element, or dn was set before the call.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "rxAvg":
                        rxAvg = (ulong)XmlConvert.ToUInt64(r.Value);
                        break;
                    case "rxBase":
                        rxBase = (ulong)XmlConvert.ToUInt64(r.Value);
                        break;
                    case "rxCum":
                        rxCum = (ulong)XmlConvert.ToUInt64(r.Value);
                        break;
                    case "rxLast":
                        rxLast = (ulong)XmlConvert.ToUInt64(r.Value);
                        break;
                    case "rxMax":
                        rxMax = (ulong)XmlConvert.ToUInt64(r.Value);
                        break;
                    case "rxMin":
                        rxMin = (ulong)XmlConvert.ToUInt64(r.Value);
                        break;
                    case "rxPer":
                        rxPer = (ulong)XmlConvert.ToUInt64(r.Value);
                        break;
                    case "rxRate":
                        // Only XmlConvert's invariant number format is accepted; text in a
                        // culture-specific format throws and falls back to xtraProperty.
                        rxRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "rxSpct":
                        rxSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "rxThr":
                        rxThr = r.Value;
                        break;
                    case "rxTr":
                        // A signed parse, so negative trends load while out-of-range text still
                        // falls back.
                        rxTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "rxTrBase":
                        rxTrBase = (ulong)XmlConvert.ToUInt64(r.Value);
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "txAvg":
                        txAvg = (ulong)XmlConvert.ToUInt64(r.Value);
                        break;
                    case "txBase":
                        txBase = (ulong)XmlConvert.ToUInt64(r.Value);
                        break;
                    case "txCum":
                        txCum = (ulong)XmlConvert.ToUInt64(r.Value);
                        break;
                    case "txLast":
                        txLast = (ulong)XmlConvert.ToUInt64(r.Value);
                        break;
                    case "txMax":
                        txMax = (ulong)XmlConvert.ToUInt64(r.Value);
                        break;
                    case "txMin":
                        txMin = (ulong)XmlConvert.ToUInt64(r.Value);
                        break;
                    case "txPer":
                        txPer = (ulong)XmlConvert.ToUInt64(r.Value);
                        break;
                    case "txRate":
                        txRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "txSpct":
                        txSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "txThr":
                        txThr = r.Value;
                        break;
                    case "txTr":
                        txTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "txTrBase":
                        txTrBase = (ulong)XmlConvert.ToUInt64(r.Value);
                        break;
                    default:
                        // An attribute name this switch does not list is kept as text under the
                        // key that Utils.FirstCharUpper makes from its name, which is also the key
                        // the catch uses.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch (Exception) {
                // The indexer overwrites an existing key instead of adding one. This catches parse
                // failures from known attributes and anything the Add in the default branch
                // throws, so a repeated unknown key keeps its last value.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }

        }
        // A self-closing element has no children; returning here leaves the reader on the
        // element's last attribute.
        if (isEmpty) {
            return;
        }
        // Walks the element content until the first end tag. That tag is this element's own only
        // if each child's LoadFromXml consumes through its own end tag, as this method does. Text,
        // whitespace and comment nodes are skipped.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                break;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // The element name chooses the class to build. The object is added to the list before
            // it loads itself, and because the local named child shadows the field, the field is
            // reached through this.child.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Returns the literal "None" whatever dn or the parent holds; String.Format with no
    /// placeholders returns its format string unchanged.
    /// </summary>
    public string MakePDn() {
        return String.Format("None");
    }
}
}
