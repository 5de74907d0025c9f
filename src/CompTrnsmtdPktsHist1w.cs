/*
 * Models one read-only record of packet counters (broadcast, multicast and total), each with
 * average, cumulative, max, min, periodic, rate, percentage, threshold and trend values, plus
 * counter, index, collection offset and interval timestamps. LoadFromXml fills the private fields
 * from an element's attributes and builds child objects from nested elements. WriteXml sends them
 * back out as attributes of one element, followed by the children. The static AciPropertyMeta
 * fields describe each attribute, and the Meta object gathers them with the naming rule that
 * MakeRn applies to the index.
 */
#pragma warning disable 1591

namespace Calranex.Aci {

/// <summary>
/// Every public property is getter-only, so LoadFromXml is the only shown way field values change
/// after construction.
/// </summary>
public class CompTrnsmtdPktsHist1w : ManagedObject {
    /// <summary>
    /// Binary 1111: the four lowest bits of the first dirty mask, which MarkDirty assigns all at
    /// once.
    /// </summary>
    private const uint FLD_MASK0 = 15u;

    public CompTrnsmtdPktsHist1w() : base() {
    }

    /// <summary>
    /// Links both ways: the new object records its parent and is added to the parent's children; a
    /// null pMo fails no later than the AddManagedObject call.
    /// </summary>
    public CompTrnsmtdPktsHist1w(ManagedObject pMo) : this() {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns rather than ORs, so any other bits already in dirtyMask0 are replaced by the four
    /// bits of FLD_MASK0.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }


    /// <summary>
    /// Lists the same single privilege that the Meta object below is built with.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin" };

    /// <summary>
    /// The bcast, mcast and total groups share one nine-field layout: five ulong statistics, a
    /// double rate, a ushort percentage, a threshold string and a long trend.
    /// </summary>
    private ulong bcastAvg;
    private ulong bcastCum;
    private ulong bcastMax;
    private ulong bcastMin;
    private ulong bcastPer;
    private double bcastRate;
    private ushort bcastSpct;
    private string bcastThr;
    private long bcastTr;
    private string childAction;
    private ushort cnt;
    private ushort index;
    private uint lastCollOffset;
    private ulong mcastAvg;
    private ulong mcastCum;
    private ulong mcastMax;
    private ulong mcastMin;
    private ulong mcastPer;
    private double mcastRate;
    private ushort mcastSpct;
    private string mcastThr;
    private long mcastTr;
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    private ulong totalAvg;
    private ulong totalCum;
    private ulong totalMax;
    private ulong totalMin;
    private ulong totalPer;
    private double totalRate;
    private ushort totalSpct;
    private string totalThr;
    private long totalTr;

    public ulong BcastAvg {
        get { return bcastAvg; }
    }

    /// <summary>
    /// Every property meta in this class passes the same range string "0-4294967295", which is the
    /// full uint range even for ulong, long and double fields.
    /// </summary>
    public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public ulong BcastCum {
        get { return bcastCum; }
    }

    public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public ulong BcastMax {
        get { return bcastMax; }
    }

    public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public ulong BcastMin {
        get { return bcastMin; }
    }

    public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public ulong BcastPer {
        get { return bcastPer; }
    }

    public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public double BcastRate {
        get { return bcastRate; }
    }

    public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public ushort BcastSpct {
        get { return bcastSpct; }
    }

    public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public string BcastThr {
        get { return bcastThr; }
    }

    /// <summary>
    /// The pattern accepts a comma-separated list of at most 58 threshold names, up to 57 with a
    /// trailing comma plus an optional last one; for example "maxCrit,avgWarn" matches, and so does
    /// the empty string, because both parts may occur zero times.
    /// </summary>
    public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});

    public long BcastTr {
        get { return bcastTr; }
    }

    public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    /// <summary>
    /// It is read and written as an XML attribute like the others, but it has no AciPropertyMeta
    /// entry and does not appear in the Meta property list.
    /// </summary>
    protected internal string ChildAction {
        get { return childAction; }
    }
    

    public ushort Cnt {
        get { return cnt; }
    }

    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    /// <summary>
    /// Dn and Rn are the only metas that pass 0 and 256 as the two numeric arguments; every other
    /// meta passes null there.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

    public ushort Index {
        get { return index; }
    }

    /// <summary>
    /// Index is the only property with Naming access, and its value is what MakeRn and the Meta
    /// template "{index}" put into the relative name.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public uint LastCollOffset {
        get { return lastCollOffset; }
    }

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public ulong McastAvg {
        get { return mcastAvg; }
    }

    public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public ulong McastCum {
        get { return mcastCum; }
    }

    public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public ulong McastMax {
        get { return mcastMax; }
    }

    public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public ulong McastMin {
        get { return mcastMin; }
    }

    public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public ulong McastPer {
        get { return mcastPer; }
    }

    public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public double McastRate {
        get { return mcastRate; }
    }

    public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public ushort McastSpct {
        get { return mcastSpct; }
    }

    public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public string McastThr {
        get { return mcastThr; }
    }

    public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});

    public long McastTr {
        get { return mcastTr; }
    }

    public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public string ModTs {
        get { return modTs; }
    }

    /// <summary>
    /// The pattern expects a four-digit year, two-digit month 01–12, day, a 24-hour time, an
    /// optional three-digit fraction and an optional +hh:mm offset. ModTs alone also lists the
    /// named values "defaultValue" and "never".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});

    public string RepIntvEnd {
        get { return repIntvEnd; }
    }

    /// <summary>
    /// The interval start and end use the same timestamp pattern as ModTs but list no named values.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});

    public string RepIntvStart {
        get { return repIntvStart; }
    }

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});

    /// <summary>
    /// The rn value is not a field of this class; WriteXml and LoadFromXml can derive it from dn
    /// when it is empty.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

    /// <summary>
    /// Status is the only ReadWrite property, and its pattern allows up to three of created,
    /// modified and deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

    public ulong TotalAvg {
        get { return totalAvg; }
    }

    public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public ulong TotalCum {
        get { return totalCum; }
    }

    public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public ulong TotalMax {
        get { return totalMax; }
    }

    public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public ulong TotalMin {
        get { return totalMin; }
    }

    public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public ulong TotalPer {
        get { return totalPer; }
    }

    public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public double TotalRate {
        get { return totalRate; }
    }

    public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public ushort TotalSpct {
        get { return totalSpct; }
    }

    public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    public string TotalThr {
        get { return totalThr; }
    }

    public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});

    public long TotalTr {
        get { return totalTr; }
    }

    public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

    /// <summary>
    /// The cast to AciBase throws InvalidCastException for a ManagedObject that is not an AciBase,
    /// and nothing is added in that case.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase) mo);
    }

    /// <summary>
    /// Uses "compTrnsmtdPktsHist1w" as the element name, the same XML name given to the Meta
    /// object.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "compTrnsmtdPktsHist1w", option);
    }

    /// <summary>
    /// Writes the attributes in alphabetical order, so dn always comes before rn; LoadFromXml
    /// relies on this order when it derives rn.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // With the Dirty option, an object that is not dirty writes nothing at all, not even an
        // empty element, and its children are skipped with it.
        if (WriteXmlOption.Dirty == option) {
            if (!IsDirty()) {
                return;
            }
        }

        w.WriteStartElement(localName);

        // Every attribute is guarded by option == All, so a dirty object written with Dirty, or
        // with any other option, produces an element with no attributes whose children are still
        // written.
        if (WriteXmlOption.All == option) {
            // XmlConvert formats numbers without regard to culture, which keeps the text readable
            // by the XmlConvert.To… parsers in LoadFromXml.
            w.WriteAttributeString("bcastAvg", System.Xml.XmlConvert.ToString(this.bcastAvg));
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("bcastCum", System.Xml.XmlConvert.ToString(this.bcastCum));
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("bcastMax", System.Xml.XmlConvert.ToString(this.bcastMax));
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("bcastMin", System.Xml.XmlConvert.ToString(this.bcastMin));
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("bcastPer", System.Xml.XmlConvert.ToString(this.bcastPer));
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("bcastRate", System.Xml.XmlConvert.ToString(this.bcastRate));
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("bcastSpct", System.Xml.XmlConvert.ToString(this.bcastSpct));
        }

        if (WriteXmlOption.All == option) {
            // String fields are written as they are, with no check against the pattern in their
            // meta.
            w.WriteAttributeString("bcastThr", this.bcastThr);
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("bcastTr", System.Xml.XmlConvert.ToString(this.bcastTr));
        }

    
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("childAction", this.childAction);
        }
    
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
        }

        if (WriteXmlOption.All == option) {
            // The dn and status fields are inherited, not declared here.
            w.WriteAttributeString("dn", this.dn);
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("mcastAvg", System.Xml.XmlConvert.ToString(this.mcastAvg));
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("mcastCum", System.Xml.XmlConvert.ToString(this.mcastCum));
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("mcastMax", System.Xml.XmlConvert.ToString(this.mcastMax));
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("mcastMin", System.Xml.XmlConvert.ToString(this.mcastMin));
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("mcastPer", System.Xml.XmlConvert.ToString(this.mcastPer));
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("mcastRate", System.Xml.XmlConvert.ToString(this.mcastRate));
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("mcastSpct", System.Xml.XmlConvert.ToString(this.mcastSpct));
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("mcastThr", this.mcastThr);
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("mcastTr", System.Xml.XmlConvert.ToString(this.mcastTr));
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("modTs", this.modTs);
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
        }

        if (WriteXmlOption.All == option) {
            // When rn is empty and dn is not, the regex removes everything up to the last '/' that
            // is not inside square brackets, tracked through the balancing group d. For example,
            // "a/b/HDcompTrnsmtdPkts1w-3" gives "HDcompTrnsmtdPkts1w-3", and "a/ap-[x/y]" gives
            // "ap-[x/y]". A dn with no such '/' is left unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("status", this.status);
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("totalAvg", System.Xml.XmlConvert.ToString(this.totalAvg));
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("totalCum", System.Xml.XmlConvert.ToString(this.totalCum));
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("totalMax", System.Xml.XmlConvert.ToString(this.totalMax));
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("totalMin", System.Xml.XmlConvert.ToString(this.totalMin));
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("totalPer", System.Xml.XmlConvert.ToString(this.totalPer));
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("totalRate", System.Xml.XmlConvert.ToString(this.totalRate));
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("totalSpct", System.Xml.XmlConvert.ToString(this.totalSpct));
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("totalThr", this.totalThr);
        }

        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("totalTr", System.Xml.XmlConvert.ToString(this.totalTr));
        }

        // Children are written inside this element and receive the same option, so each one
        // applies its own Dirty check.
        childWriteXml(w, option);

        w.WriteEndElement();
    }

    /// <summary>
    /// Reads from an element's start tag. The attributes are taken first, and then the nested
    /// elements, each becoming a child, until this element's end tag. Values that do not parse end
    /// up in xtraProperty instead of the fields.
    /// </summary>
    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
        // This must be captured before MoveToNextAttribute, because once the reader sits on an
        // attribute node IsEmptyElement reports false.
        bool b = r.IsEmptyElement;
        // The handle is stored here and also passed to every child loaded below, so all of them
        // share it.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {

                // Attributes are matched by exact, case-sensitive name, and they are applied in
                // document order.
                switch (r.Name) {
                    case "bcastAvg":
                        // A malformed or out-of-range value throws before the assignment, so the
                        // field keeps its earlier value and the catch below records the raw text
                        // instead.
                        this.bcastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bcastCum":
                        this.bcastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bcastMax":
                        this.bcastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bcastMin":
                        this.bcastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bcastPer":
                        this.bcastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bcastRate":
                        this.bcastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "bcastSpct":
                        this.bcastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "bcastThr":
                        this.bcastThr = r.Value;
                        break;
                    case "bcastTr":
                        this.bcastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "index":
                        this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "mcastAvg":
                        this.mcastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "mcastCum":
                        this.mcastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "mcastMax":
                        this.mcastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "mcastMin":
                        this.mcastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "mcastPer":
                        this.mcastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "mcastRate":
                        this.mcastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "mcastSpct":
                        this.mcastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "mcastThr":
                        this.mcastThr = r.Value;
                        break;
                    case "mcastTr":
                        this.mcastTr = System.Xml.XmlConvert.ToInt64(r.Value);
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
                        // The rn is derived from dn only if a dn attribute came earlier in the
                        // same element, which WriteXml's alphabetical order guarantees; otherwise
                        // an empty rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "totalAvg":
                        this.totalAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "totalCum":
                        this.totalCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "totalMax":
                        this.totalMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "totalMin":
                        this.totalMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "totalPer":
                        this.totalPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "totalRate":
                        this.totalRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "totalSpct":
                        this.totalSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "totalThr":
                        this.totalThr = r.Value;
                        break;
                    case "totalTr":
                        this.totalTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    default:
                        // Unknown attributes are stored with their first letter upper-cased so
                        // they line up with the property naming used by the meta entries.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break; 
                }
            }
            catch {
                // For example, bcastSpct="70000" exceeds the ushort maximum of 65535, so ToUInt16
                // throws and xtraProperty["BcastSpct"] = "70000". The indexer is used here, so the
                // same name seen again overwrites the entry instead of throwing, including when
                // the Add in the default branch was what failed.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // An empty element such as <x .../> has no children or end tag, so the method returns
        // while the reader is still on an attribute.
        if (b) {
            return;
        }

        // The loop depends on each child's LoadFromXml consuming up to its own end tag, as this
        // method does. Otherwise the first EndElement seen here would be a child's, and loading
        // would stop early.
        while (r.Read()) {

            if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                break;
            }

            // Text, whitespace and comment nodes between children are ignored.
            if (r.NodeType != System.Xml.XmlNodeType.Element) {
                continue;
            }
                
            // The element name decides which class is created. The child is added before it is
            // loaded, so it stays in the list even if its load throws.
            AciBase cmo = ClassFactory.CreateObject(r.Name);
            child.Add(cmo);
            cmo.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Builds the relative name from the index with the same prefix as the Meta template; for
    /// example, index 3 gives "HDcompTrnsmtdPkts1w-3".
    /// </summary>
    public override string MakeRn() {
        return string.Format("HDcompTrnsmtdPkts1w-{0}", this.index.ToString());
    }

    /// <summary>
    /// The OutputOnly access type matches the fields, which only LoadFromXml ever sets. The naming
    /// template here must stay in step with MakeRn, and the property list holds every meta defined
    /// above.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdPktsHist1w", "compTrnsmtdPktsHist1w", "HDcompTrnsmtdPkts1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] {
        CompTrnsmtdPktsHist1w.BcastAvgMeta, CompTrnsmtdPktsHist1w.BcastCumMeta, CompTrnsmtdPktsHist1w.BcastMaxMeta, CompTrnsmtdPktsHist1w.BcastMinMeta, CompTrnsmtdPktsHist1w.BcastPerMeta, CompTrnsmtdPktsHist1w.BcastRateMeta, CompTrnsmtdPktsHist1w.BcastSpctMeta, CompTrnsmtdPktsHist1w.BcastThrMeta, CompTrnsmtdPktsHist1w.BcastTrMeta, CompTrnsmtdPktsHist1w.CntMeta, CompTrnsmtdPktsHist1w.DnMeta, CompTrnsmtdPktsHist1w.IndexMeta, CompTrnsmtdPktsHist1w.LastCollOffsetMeta, CompTrnsmtdPktsHist1w.McastAvgMeta, CompTrnsmtdPktsHist1w.McastCumMeta, CompTrnsmtdPktsHist1w.McastMaxMeta, CompTrnsmtdPktsHist1w.McastMinMeta, CompTrnsmtdPktsHist1w.McastPerMeta, CompTrnsmtdPktsHist1w.McastRateMeta, CompTrnsmtdPktsHist1w.McastSpctMeta, CompTrnsmtdPktsHist1w.McastThrMeta, CompTrnsmtdPktsHist1w.McastTrMeta, CompTrnsmtdPktsHist1w.ModTsMeta, CompTrnsmtdPktsHist1w.RepIntvEndMeta, CompTrnsmtdPktsHist1w.RepIntvStartMeta, CompTrnsmtdPktsHist1w.RnMeta, CompTrnsmtdPktsHist1w.StatusMeta, CompTrnsmtdPktsHist1w.TotalAvgMeta, CompTrnsmtdPktsHist1w.TotalCumMeta, CompTrnsmtdPktsHist1w.TotalMaxMeta, CompTrnsmtdPktsHist1w.TotalMinMeta, CompTrnsmtdPktsHist1w.TotalPerMeta, CompTrnsmtdPktsHist1w.TotalRateMeta, CompTrnsmtdPktsHist1w.TotalSpctMeta, CompTrnsmtdPktsHist1w.TotalThrMeta, CompTrnsmtdPktsHist1w.TotalTrMeta
    }
    );
    
    /// <summary>
    /// With no format arguments, string.Format returns the literal "None" unchanged, whatever the
    /// object's dn or parent.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }



}
}
#pragma warning restore 1591
