/*
 * Holds one record of transmit and receive packet counters, keyed by a numeric index, and converts
 * it to and from XML. Static AciPropertyMeta fields give each attribute its wire name, CLR type,
 * access kind and optional value pattern, and Meta gathers them with the naming template that
 * MakeRn fills in. Within this class only LoadFromXml assigns the private fields: it parses
 * attributes from the reader, sends unknown or unparsable ones to xtraProperty, then builds nested
 * children through ClassFactory. WriteXml writes the same attributes back, deriving rn from dn
 * when rn is empty, then hands the children to childWriteXml. The inherited dn, rn, status, child,
 * xtraProperty and dirtyMask0 members carry the state the two directions share.
 */
using System;using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class FabricAcTxRxHist1year : ManagedObject {
    #region static & Accessors
    /// <summary>
    /// Holds the same single privilege name as the array passed to Meta below, but the two are
    /// separate arrays, so editing one does not change the other.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {"admin"};
    /// <summary>
    /// The second name in each meta is the XML attribute name; it has to match the string literals
    /// in WriteXml and in the LoadFromXml switch by hand, since nothing here links them.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
        null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// IndexMeta is the only meta marked Naming, and index is the value placed into the {index}
    /// slot of the template in Meta and in MakeRn.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null,
        null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The pattern expects a four-digit year, month 01-12, day 00-31, "T", hour 00-23, minutes and
    /// seconds 00-59, then an optional three-digit fraction and an optional "+hh:mm" offset. Only
    /// plus offsets appear in it. ModTs also lists "defaultValue" and "never" after the pattern,
    /// where the interval metas pass an empty list.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

    /// <summary>
    /// RepIntvEnd and RepIntvStart reuse the ModTs timestamp pattern, so a change to the accepted
    /// timestamp shape has to be made in all three metas.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
        null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RxPktAvgMeta = new AciPropertyMeta("RxPktAvg", "rxPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RxPktCumMeta = new AciPropertyMeta("RxPktCum", "rxPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RxPktMaxMeta = new AciPropertyMeta("RxPktMax", "rxPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RxPktMinMeta = new AciPropertyMeta("RxPktMin", "rxPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RxPktPerMeta = new AciPropertyMeta("RxPktPer", "rxPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RxPktRateMeta = new AciPropertyMeta("RxPktRate", "rxPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RxPktSpctMeta = new AciPropertyMeta("RxPktSpct", "rxPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Accepts zero to 57 names, each followed by a comma, then at most one more name. For example,
    /// "maxCrit,avgWarn" matches as one comma-terminated item plus a final item. TxPktThrMeta
    /// repeats the same name list, so both patterns need editing together.
    /// </summary>
    public static readonly AciPropertyMeta RxPktThrMeta = new AciPropertyMeta("RxPktThr", "rxPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// RxPktTr and TxPktTr are the only counters typed long. LoadFromXml parses them with ToInt64,
    /// so negative values load here but would fail on the ulong counters.
    /// </summary>
    public static readonly AciPropertyMeta RxPktTrMeta = new AciPropertyMeta("RxPktTr", "rxPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Status is the only ReadWrite meta. Its pattern allows up to three of created, modified and
    /// deleted separated by commas, such as "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
        @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta TxPktAvgMeta = new AciPropertyMeta("TxPktAvg", "txPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta TxPktCumMeta = new AciPropertyMeta("TxPktCum", "txPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta TxPktMaxMeta = new AciPropertyMeta("TxPktMax", "txPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta TxPktMinMeta = new AciPropertyMeta("TxPktMin", "txPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta TxPktPerMeta = new AciPropertyMeta("TxPktPer", "txPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta TxPktRateMeta = new AciPropertyMeta("TxPktRate", "txPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta TxPktSpctMeta = new AciPropertyMeta("TxPktSpct", "txPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta TxPktThrMeta = new AciPropertyMeta("TxPktThr", "txPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta TxPktTrMeta = new AciPropertyMeta("TxPktTr", "txPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Static field initialisers run in textual order, so Meta must stay below every meta it lists,
    /// or it would capture nulls. Its XML name matches the element name WriteXml uses by default,
    /// and its template's {index} slot is the one MakeRn fills.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcTxRxHist1year", "fabricAcTxRxHist1year", "HDfabricAcTxRx1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxPktAvgMeta, RxPktCumMeta, RxPktMaxMeta, RxPktMinMeta, RxPktPerMeta, RxPktRateMeta, RxPktSpctMeta, RxPktThrMeta, RxPktTrMeta, StatusMeta, TxPktAvgMeta, TxPktCumMeta, TxPktMaxMeta, TxPktMinMeta, TxPktPerMeta, TxPktRateMeta, TxPktSpctMeta, TxPktThrMeta, TxPktTrMeta }
    );

    #endregion

    #region PropertyAccessors
    /// <summary>
    /// childAction is read from and written back to XML but has no entry in Meta's property list.
    /// </summary>
    private string childAction;
    protected internal string ChildAction {
        get {
            return this.childAction;
        }
    }


    /// <summary>
    /// cnt is parsed with XmlConvert.ToUInt16, so a value above 65535 throws inside LoadFromXml.
    /// The raw text then goes to xtraProperty and cnt keeps its previous value.
    /// </summary>
    private ushort cnt;
    public  ushort Cnt {
        get {
            return this.cnt;
        }
    }


    /// <summary>
    /// index is set only from the "index" attribute, so an object built by a constructor and never
    /// loaded produces the name "HDfabricAcTxRx1year-0".
    /// </summary>
    private ushort index;
    public  ushort Index {
        get {
            return this.index;
        }
    }


    private uint lastCollOffset;
    public  uint LastCollOffset {
        get {
            return this.lastCollOffset;
        }
    }


    /// <summary>
    /// modTs, repIntvEnd and repIntvStart store the attribute text as received; LoadFromXml does
    /// not check them against the meta patterns.
    /// </summary>
    private string modTs;
    public  string ModTs {
        get {
            return this.modTs;
        }
    }


    private string repIntvEnd;
    public  string RepIntvEnd {
        get {
            return this.repIntvEnd;
        }
    }


    private string repIntvStart;
    public  string RepIntvStart {
        get {
            return this.repIntvStart;
        }
    }


    /// <summary>
    /// The ulong counters parse with XmlConvert.ToUInt64, so a negative value such as "-1" throws
    /// and is kept only as text in xtraProperty.
    /// </summary>
    private ulong rxPktAvg;
    public  ulong RxPktAvg {
        get {
            return this.rxPktAvg;
        }
    }


    private ulong rxPktCum;
    public  ulong RxPktCum {
        get {
            return this.rxPktCum;
        }
    }


    private ulong rxPktMax;
    public  ulong RxPktMax {
        get {
            return this.rxPktMax;
        }
    }


    private ulong rxPktMin;
    public  ulong RxPktMin {
        get {
            return this.rxPktMin;
        }
    }


    private ulong rxPktPer;
    public  ulong RxPktPer {
        get {
            return this.rxPktPer;
        }
    }


    /// <summary>
    /// The rate goes through XmlConvert both ways, which uses the XML Schema forms "INF", "-INF"
    /// and "NaN" and a culture-invariant decimal point rather than the text of double.ToString.
    /// </summary>
    private double rxPktRate;
    public  double RxPktRate {
        get {
            return this.rxPktRate;
        }
    }


    private ushort rxPktSpct;
    public  ushort RxPktSpct {
        get {
            return this.rxPktSpct;
        }
    }


    /// <summary>
    /// The comma-separated threshold list is kept as one string; nothing here splits it into
    /// individual names.
    /// </summary>
    private string rxPktThr;
    public  string RxPktThr {
        get {
            return this.rxPktThr;
        }
    }


    private long rxPktTr;
    public  long RxPktTr {
        get {
            return this.rxPktTr;
        }
    }


    private ulong txPktAvg;
    public  ulong TxPktAvg {
        get {
            return this.txPktAvg;
        }
    }


    private ulong txPktCum;
    public  ulong TxPktCum {
        get {
            return this.txPktCum;
        }
    }


    private ulong txPktMax;
    public  ulong TxPktMax {
        get {
            return this.txPktMax;
        }
    }


    private ulong txPktMin;
    public  ulong TxPktMin {
        get {
            return this.txPktMin;
        }
    }


    private ulong txPktPer;
    public  ulong TxPktPer {
        get {
            return this.txPktPer;
        }
    }


    private double txPktRate;
    public  double TxPktRate {
        get {
            return this.txPktRate;
        }
    }


    private ushort txPktSpct;
    public  ushort TxPktSpct {
        get {
            return this.txPktSpct;
        }
    }


    private string txPktThr;
    public  string TxPktThr {
        get {
            return this.txPktThr;
        }
    }


    private long txPktTr;
    public  long TxPktTr {
        get {
            return this.txPktTr;
        }
    }



    #endregion

    #region Constructors
    /// <summary>
    /// Leaves strings null and numbers zero until LoadFromXml fills them; no parent link is made.
    /// </summary>
    public FabricAcTxRxHist1year()
    {
    }

    /// <summary>
    /// The parent link is set before the object joins the parent's collection. pMo must be
    /// non-null, since AddManagedObject is called on it.
    /// </summary>
    public FabricAcTxRxHist1year(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    #endregion

    #region Methods

    /// <summary>
    /// 0xF sets the four lowest bits of the mask (binary 1111).
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;
    /// <summary>
    /// This is an assignment, not an OR, so any other bits already in dirtyMask0 are cleared.
    /// WriteXml with the Dirty option checks IsDirty before writing anything.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    /// The explicit cast throws InvalidCastException when mo is not an AciBase. Unlike the child
    /// loop in LoadFromXml, no handle is set and no XML is loaded for the added object.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add( (AciBase) mo);
    }
    #endregion

    #region ReadWriteXml

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        // Uses the same element name that appears as the second name in Meta.
        this.WriteXml(w, "fabricAcTxRxHist1year", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // With Dirty and a clean object, the method returns before WriteStartElement, so neither
        // this element nor any child is written.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
         {
            // Every attribute block is guarded by option == All. For Dirty on a dirty object, or
            // for any other option, the element is written with no attributes and only
            // childWriteXml adds content.
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }
        }
         {
            if (WriteXmlOption.All == option) {
                // Numbers go through XmlConvert, so the text is culture-invariant; 1234 is written
                // as "1234" with no group separator.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
        }
         {
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", this.dn);
            }
        }
         {
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
        }
         {
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
        }
         {
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", this.modTs);
            }
        }
         {
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
        }
         {
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
        }
         {
            if (WriteXmlOption.All == option) {
                // When rn is empty and dn is set, the regex strips everything up to the last "/"
                // outside square brackets. Group d is pushed on "[" and popped on "]", and
                // (?(d)(?!)) rejects any slash reached while d is non-empty. For example, dn
                // "a/[b/c]/d" yields "d". A dn with no top-level slash does not match and is
                // written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
        }
         {
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("rxPktAvg", XmlConvert.ToString(this.rxPktAvg));
            }
        }
         {
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("rxPktCum", XmlConvert.ToString(this.rxPktCum));
            }
        }
         {
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("rxPktMax", XmlConvert.ToString(this.rxPktMax));
            }
        }
         {
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("rxPktMin", XmlConvert.ToString(this.rxPktMin));
            }
        }
         {
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("rxPktPer", XmlConvert.ToString(this.rxPktPer));
            }
        }
         {
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("rxPktRate", XmlConvert.ToString(this.rxPktRate));
            }
        }
         {
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("rxPktSpct", XmlConvert.ToString(this.rxPktSpct));
            }
        }
         {
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("rxPktThr", this.rxPktThr);
            }
        }
         {
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("rxPktTr", XmlConvert.ToString(this.rxPktTr));
            }
        }
         {
            if (WriteXmlOption.All == option) {
                // status is the only ReadWrite attribute, yet, like the rest, it is written only
                // under All and not under Dirty.
                w.WriteAttributeString("status", this.status);
            }
        }
         {
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("txPktAvg", XmlConvert.ToString(this.txPktAvg));
            }
        }
         {
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("txPktCum", XmlConvert.ToString(this.txPktCum));
            }
        }
         {
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("txPktMax", XmlConvert.ToString(this.txPktMax));
            }
        }
         {
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("txPktMin", XmlConvert.ToString(this.txPktMin));
            }
        }
         {
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("txPktPer", XmlConvert.ToString(this.txPktPer));
            }
        }
         {
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("txPktRate", XmlConvert.ToString(this.txPktRate));
            }
        }
         {
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("txPktSpct", XmlConvert.ToString(this.txPktSpct));
            }
        }
         {
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("txPktThr", this.txPktThr);
            }
        }
         {
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("txPktTr", XmlConvert.ToString(this.txPktTr));
            }
        }
         {
           // Children get the same option, so a Dirty write still recurses into them even though
           // this element carried no attributes.
           this.childWriteXml(w, option);
        }

        w.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on this element's start tag. Attributes are applied in document order,
    /// then child elements are loaded until the matching end tag.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // This must be captured first: once MoveToNextAttribute puts the reader on an attribute,
        // IsEmptyElement reports false, and a self-closing element would be misread.
        bool isEmpty = r.IsEmptyElement;
        // The handle is stored before parsing, and the same handle is passed to every child below.
        this.SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            // A FormatException (for "abc") or an OverflowException from any conversion lands in
            // the catch, so one bad attribute does not stop the load.
            try {
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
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
                        // The fallback reads this.dn as it stands now. Attributes run in document
                        // order, so an empty rn that comes before dn sees the earlier dn (null on
                        // a new object) and stays empty. With no rn attribute at all, rn is left
                        // untouched.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        
                        // Unrecognised attributes are kept under the Utils.FirstCharUpper form of
                        // their name, so they survive the load even with no field of their own.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                // The indexer overwrites instead of failing, which also covers the default branch
                // if Add throws, for instance on a key already present. The typed field keeps its
                // old value; cnt="70000" leaves cnt as it was and records "70000" under the key
                // derived from "cnt".
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }

        }
        // A self-closing element has no children and no end tag, so reading on would consume the
        // parent's following nodes.
        if(isEmpty) {
            return;
        }
        // Read moves off the attributes into the content; the loop also ends if the reader runs
        // out of input.
        while (r.Read()) {
            // The first EndElement seen here is this element's closing tag, provided each child's
            // LoadFromXml reads through its own end tag the way this method does.
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            // Text, whitespace and comment nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }

            // The child's type is chosen from its element name. The child is added before it
            // loads, so if its load throws, it is already in the list when the exception
            // propagates.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }
    #endregion

    #region MethodMeta
    public override string MakeRn() {
        // For index 7 this yields "HDfabricAcTxRx1year-7"; ushort.ToString gives plain digits from
        // 0 to 65535. The prefix has to stay in step with the template in Meta.
        return string.Format("HDfabricAcTxRx1year-{0}", this.index.ToString());
    }

    public  string MakePDn() {
        // string.Format with no placeholders returns its format string unchanged, so this always
        // yields "None" and uses none of the object's fields.
        return string.Format("None");
    }
    #endregion

} // End of class FabricAcTxRxHist1year
} // End of namespace Calranex.Aci
