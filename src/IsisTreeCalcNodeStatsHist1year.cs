/*
 * Holds a fixed set of leaf-count and spine-count statistics, with their reporting interval and
 * modification timestamps, as a managed object that is filled from XML and written back out as
 * XML. LoadFromXml walks the element's attributes into typed private fields and sends any unknown
 * or unparsable attribute to xtraProperty. It then builds and loads a child object for each nested
 * element. WriteXml emits the same attribute names followed by the children, and MakeRn rebuilds
 * the relative name from index. The static AciPropertyMeta and AciMoMeta fields describe each
 * property's name, type, access and value pattern; no method in the class body reads them.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
/// <summary>
/// Every property has only a getter, and the fields change only inside LoadFromXml, so an instance
/// reflects whatever the last parsed XML carried.
/// </summary>
public class IsisTreeCalcNodeStatsHist1year : ManagedObject
{
        /// <summary>
        /// Four low bits set (binary 1111). MarkDirty copies the whole mask into dirtyMask0 rather
        /// than setting individual bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves every field at its default, zero for numbers and null for strings, and attaches
        /// to no parent, so a caller that needs the object in a tree must link it separately.
        /// </summary>
        public IsisTreeCalcNodeStatsHist1year()
        {
        }

        /// <summary>
        /// Links in both directions: the parent reference is set first, then the parent's
        /// AddManagedObject registers this instance as its child. pMo must not be null, since
        /// AddManagedObject is called on it.
        /// </summary>
        public IsisTreeCalcNodeStatsHist1year(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets dirtyMask0 to FLD_MASK0 in one assignment, replacing any earlier mask value instead
        /// of OR-ing into it.
        /// </summary>
        public override void MarkDirty()
           {
              dirtyMask0 = FLD_MASK0;
           }


    /// <summary>
    /// Read from the childAction attribute and written back only when WriteXml runs with
    /// WriteXmlOption.All. It has no AciPropertyMeta entry in Meta.
    /// </summary>
    protected internal string ChildAction { get { return this.childAction; } }
    private string childAction;

    /// <summary>
    /// Parsed with XmlConvert.ToUInt16, so a cnt attribute above 65535 or with non-digit text fails
    /// to parse and lands in xtraProperty, while this field keeps its earlier value.
    /// </summary>
    public ushort Cnt { get { return this.cnt; } }
    private ushort cnt;

    /// <summary>
    /// Naming value: MakeRn formats it into the relative name, e.g. index 3 gives
    /// HDisisTreeCalcNodeStats1year-3.
    /// </summary>
    public ushort Index { get { return this.index; } }
    private ushort index;

    /// <summary>
    /// Unsigned 32-bit fields like this one are parsed with ToUInt32, so a value such as -1 or
    /// 5000000000 is rejected and routed to xtraProperty.
    /// </summary>
    public uint LastCollOffset { get { return this.lastCollOffset; } }
    private uint lastCollOffset;

    public uint LeafCountAvg { get { return this.leafCountAvg; } }
    private uint leafCountAvg;

    public uint LeafCountCum { get { return this.leafCountCum; } }
    private uint leafCountCum;

    public uint LeafCountMax { get { return this.leafCountMax; } }
    private uint leafCountMax;

    public uint LeafCountMin { get { return this.leafCountMin; } }
    private uint leafCountMin;

    public uint LeafCountPer { get { return this.leafCountPer; } }
    private uint leafCountPer;

    /// <summary>
    /// The only leaf field held as double. XmlConvert reads and writes it in culture-independent
    /// form, so 1.5 is written with a dot whatever the machine's culture.
    /// </summary>
    public double LeafCountRate { get { return this.leafCountRate; } }
    private double leafCountRate;

    /// <summary>
    /// Parsed as ushort like cnt, so it holds 0 to 65535.
    /// </summary>
    public ushort LeafCountSpct { get { return this.leafCountSpct; } }
    private ushort leafCountSpct;

    /// <summary>
    /// Kept as raw text. LeafCountThrMeta describes it as a comma-separated list of threshold
    /// names, but LoadFromXml stores whatever string arrives without checking it against that
    /// pattern.
    /// </summary>
    public string LeafCountThr { get { return this.leafCountThr; } }
    private string leafCountThr;

    /// <summary>
    /// Signed, unlike the other leaf counters, so a value such as -4 parses here while it would
    /// fail for the unsigned fields.
    /// </summary>
    public int LeafCountTr { get { return this.leafCountTr; } }
    private int leafCountTr;

    /// <summary>
    /// Timestamps are stored as strings exactly as received. No date parsing happens, so their
    /// shape is described only by the metadata patterns.
    /// </summary>
    public string ModTs { get { return this.modTs; } }
    private string modTs;

    public string RepIntvEnd { get { return this.repIntvEnd; } }
    private string repIntvEnd;

    public string RepIntvStart { get { return this.repIntvStart; } }
    private string repIntvStart;

    /// <summary>
    /// Spine fields mirror the leaf fields one for one in type, parsing and XML attribute name,
    /// differing only by the spine prefix.
    /// </summary>
    public uint SpineCountAvg { get { return this.spineCountAvg; } }
    private uint spineCountAvg;

    public uint SpineCountCum { get { return this.spineCountCum; } }
    private uint spineCountCum;

    public uint SpineCountMax { get { return this.spineCountMax; } }
    private uint spineCountMax;

    public uint SpineCountMin { get { return this.spineCountMin; } }
    private uint spineCountMin;

    public uint SpineCountPer { get { return this.spineCountPer; } }
    private uint spineCountPer;

    public double SpineCountRate { get { return this.spineCountRate; } }
    private double spineCountRate;

    public ushort SpineCountSpct { get { return this.spineCountSpct; } }
    private ushort spineCountSpct;

    public string SpineCountThr { get { return this.spineCountThr; } }
    private string spineCountThr;

    public int SpineCountTr { get { return this.spineCountTr; } }
    private int spineCountTr;





    /// <summary>
    /// Holds the same five privilege names that Meta receives, but as a separate array, so changing
    /// one does not change the other.
    /// </summary>
    public static string[] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3", };
         
    /// <summary>
    /// Each property meta pairs the C# property name with its XML attribute name, the CLR type and
    /// an access type. All entries except IndexMeta and StatusMeta are ReadOnly.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });

    /// <summary>
    /// DnMeta and RnMeta are the only entries that pass 0 and 256 where the others pass null. The
    /// dn and rn fields themselves come from the base type.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });

    /// <summary>
    /// Marked Naming, matching the {index} placeholder in Meta's relative-name template and the
    /// value MakeRn formats.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295", });

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });

    public static readonly AciPropertyMeta LeafCountAvgMeta = new AciPropertyMeta("LeafCountAvg", "leafCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });

    public static readonly AciPropertyMeta LeafCountCumMeta = new AciPropertyMeta("LeafCountCum", "leafCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });

    public static readonly AciPropertyMeta LeafCountMaxMeta = new AciPropertyMeta("LeafCountMax", "leafCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });

    public static readonly AciPropertyMeta LeafCountMinMeta = new AciPropertyMeta("LeafCountMin", "leafCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });

    public static readonly AciPropertyMeta LeafCountPerMeta = new AciPropertyMeta("LeafCountPer", "leafCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });

    public static readonly AciPropertyMeta LeafCountRateMeta = new AciPropertyMeta("LeafCountRate", "leafCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });

    public static readonly AciPropertyMeta LeafCountSpctMeta = new AciPropertyMeta("LeafCountSpct", "leafCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });

    /// <summary>
    /// The pattern accepts up to 57 names, each followed by a comma, then at most one more name,
    /// all drawn from the same fixed set. For example, avgMajor,rateHigh matches as one comma item
    /// plus a final item.
    /// </summary>
    public static readonly AciPropertyMeta LeafCountThrMeta = new AciPropertyMeta("LeafCountThr", "leafCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295", });

    public static readonly AciPropertyMeta LeafCountTrMeta = new AciPropertyMeta("LeafCountTr", "leafCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });

    /// <summary>
    /// Pattern shape: four-digit year, month 01 to 12, day, a literal T, hour 00 to 23, minutes and
    /// seconds, then an optional three-digit fraction and an optional +hh:mm offset. ModTsMeta also
    /// lists defaultValue and never beside the pattern.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295", });

    /// <summary>
    /// Same timestamp pattern as ModTsMeta, without the extra names.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295", });

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295", });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });

    public static readonly AciPropertyMeta SpineCountAvgMeta = new AciPropertyMeta("SpineCountAvg", "spineCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });

    public static readonly AciPropertyMeta SpineCountCumMeta = new AciPropertyMeta("SpineCountCum", "spineCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });

    public static readonly AciPropertyMeta SpineCountMaxMeta = new AciPropertyMeta("SpineCountMax", "spineCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });

    public static readonly AciPropertyMeta SpineCountMinMeta = new AciPropertyMeta("SpineCountMin", "spineCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });

    public static readonly AciPropertyMeta SpineCountPerMeta = new AciPropertyMeta("SpineCountPer", "spineCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });

    public static readonly AciPropertyMeta SpineCountRateMeta = new AciPropertyMeta("SpineCountRate", "spineCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });

    public static readonly AciPropertyMeta SpineCountSpctMeta = new AciPropertyMeta("SpineCountSpct", "spineCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });

    /// <summary>
    /// Same threshold-name list pattern as LeafCountThrMeta.
    /// </summary>
    public static readonly AciPropertyMeta SpineCountThrMeta = new AciPropertyMeta("SpineCountThr", "spineCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295", });

    public static readonly AciPropertyMeta SpineCountTrMeta = new AciPropertyMeta("SpineCountTr", "spineCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });

    /// <summary>
    /// The only ReadWrite property. Its pattern is a comma list of up to three of created, modified
    /// and deleted, e.g. created,modified.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295", });


    /// <summary>
    /// Ties the class to its XML element name and the relative-name template that MakeRn fills.
    /// OutputOnly access matches the getter-only properties. The property list covers every
    /// attribute WriteXml writes except childAction.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcNodeStatsHist1year", "isisTreeCalcNodeStatsHist1year", "HDisisTreeCalcNodeStats1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3",  }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, LeafCountAvgMeta, LeafCountCumMeta, LeafCountMaxMeta, LeafCountMinMeta, LeafCountPerMeta, LeafCountRateMeta, LeafCountSpctMeta, LeafCountThrMeta, LeafCountTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, SpineCountAvgMeta, SpineCountCumMeta, SpineCountMaxMeta, SpineCountMinMeta, SpineCountPerMeta, SpineCountRateMeta, SpineCountSpctMeta, SpineCountThrMeta, SpineCountTrMeta, StatusMeta,  });



    /// <summary>
    /// The cast to AciBase is checked at run time, so a ManagedObject that is not an AciBase throws
    /// InvalidCastException before anything is added. Unlike the two-argument constructor, no
    /// parent link is set on mo.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase)mo);
    }



    /// <summary>
    /// Supplies the class's own element name. Callers needing another tag name call the overload
    /// directly.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "isisTreeCalcNodeStatsHist1year", option);
    }

    /// <summary>
    /// Every attribute is gated on WriteXmlOption.All. With Dirty on a dirty object, or with any
    /// other option, only the start and end tags and the children are written.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // A clean object under Dirty writes nothing at all, not even its children.
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;

        w.WriteStartElement(localName);

        // Strings are written as held. Numbers go through XmlConvert, so they round-trip with the
        // XmlConvert parsers in LoadFromXml.
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("childAction", this.childAction);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)this.cnt));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("dn", this.dn);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((ushort)this.index));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)this.lastCollOffset));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("leafCountAvg", System.Xml.XmlConvert.ToString((uint)this.leafCountAvg));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("leafCountCum", System.Xml.XmlConvert.ToString((uint)this.leafCountCum));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("leafCountMax", System.Xml.XmlConvert.ToString((uint)this.leafCountMax));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("leafCountMin", System.Xml.XmlConvert.ToString((uint)this.leafCountMin));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("leafCountPer", System.Xml.XmlConvert.ToString((uint)this.leafCountPer));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("leafCountRate", System.Xml.XmlConvert.ToString((double)this.leafCountRate));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("leafCountSpct", System.Xml.XmlConvert.ToString((ushort)this.leafCountSpct));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("leafCountThr", this.leafCountThr);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("leafCountTr", System.Xml.XmlConvert.ToString((int)this.leafCountTr));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("modTs", this.modTs);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
        // When rn is empty but dn is set, rn is derived from dn by deleting everything up to the
        // last slash at bracket depth zero. The balancing group pushes on [ and pops on ], and
        // (?(d)(?!)) rejects a cut while a bracket is open. Example:
        // topology/pod-1/node-101/HDisisTreeCalcNodeStats1year-3 yields
        // HDisisTreeCalcNodeStats1year-3, while a/[b/c] yields [b/c] because the inner slash sits
        // inside brackets. A dn with no slash at depth zero is left whole.
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)
                ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                : this.rn);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("spineCountAvg", System.Xml.XmlConvert.ToString((uint)this.spineCountAvg));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("spineCountCum", System.Xml.XmlConvert.ToString((uint)this.spineCountCum));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("spineCountMax", System.Xml.XmlConvert.ToString((uint)this.spineCountMax));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("spineCountMin", System.Xml.XmlConvert.ToString((uint)this.spineCountMin));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("spineCountPer", System.Xml.XmlConvert.ToString((uint)this.spineCountPer));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("spineCountRate", System.Xml.XmlConvert.ToString((double)this.spineCountRate));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("spineCountSpct", System.Xml.XmlConvert.ToString((ushort)this.spineCountSpct));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("spineCountThr", this.spineCountThr);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("spineCountTr", System.Xml.XmlConvert.ToString((int)this.spineCountTr));
        // status is the last attribute written. Everything after it is nested content.
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("status", this.status);







        // Children come after all attributes because XmlWriter cannot add attributes once child
        // content has started. The same option is passed down.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Reads attributes first, then nested elements. The reader must be positioned on this object's
    /// start element when called.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before moving through attributes, because once the reader sits on an attribute
        // IsEmptyElement reports false. Reading it later would make a self-closing element look as
        // if it had content.
        bool isEmptyElement = r.IsEmptyElement;
        // Stores the handle before parsing. The same handle is later given to every child.
        SetHandle(Acihandle);


        // Attributes are processed in document order, which matters for rn: it can fall back to dn
        // only if dn appeared earlier.
        while (r.MoveToNextAttribute())
        {
            // Any exception from a case, such as a FormatException or OverflowException from
            // XmlConvert, is caught per attribute, so one bad value does not stop the rest from
            // loading.
            try
            {
                // Matching is exact and case-sensitive: an attribute named Cnt goes to the default
                // branch, not to cnt.
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // For example, cnt="70000" overflows ushort and throws. The catch then
                        // stores "70000" in xtraProperty while cnt keeps its previous value.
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
                    case "leafCountAvg":
                        this.leafCountAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "leafCountCum":
                        this.leafCountCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "leafCountMax":
                        this.leafCountMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "leafCountMin":
                        this.leafCountMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "leafCountPer":
                        this.leafCountPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "leafCountRate":
                        this.leafCountRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "leafCountSpct":
                        this.leafCountSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "leafCountThr":
                        this.leafCountThr = r.Value;
                        break;
                    case "leafCountTr":
                        this.leafCountTr = System.Xml.XmlConvert.ToInt32(r.Value);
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
                        // If rn is empty and dn was already read, the same bracket-aware regex as
                        // in WriteXml strips dn down to its last segment. If dn comes after rn,
                        // the empty value is kept.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)
                            ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                            : r.Value;
                        break;
                    case "spineCountAvg":
                        this.spineCountAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "spineCountCum":
                        this.spineCountCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "spineCountMax":
                        this.spineCountMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "spineCountMin":
                        this.spineCountMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "spineCountPer":
                        this.spineCountPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "spineCountRate":
                        this.spineCountRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "spineCountSpct":
                        this.spineCountSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "spineCountThr":
                        this.spineCountThr = r.Value;
                        break;
                    case "spineCountTr":
                        this.spineCountTr = System.Xml.XmlConvert.ToInt32(r.Value);
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept under the key returned by
                        // Utils.FirstCharUpper, so they are not lost.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (Exception)
            {
                // Indexer assignment overwrites any existing entry with the raw text. This path
                // also receives a failure thrown by the default branch's Add.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag, so reading further would consume
        // the parent's following nodes.
        if (isEmptyElement) return;


        // Each Read moves from the last attribute back into content. Text, whitespace and comments
        // are skipped by the Element check below.
        while (r.Read())
        {
            // The first end tag seen at this level closes this element. This relies on each
            // child's LoadFromXml consuming its own subtree, including its end tag.
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            if (r.NodeType != XmlNodeType.Element)
                continue;

            // The element name picks the concrete type through ClassFactory. The child is added
            // before it is loaded, so it is already in the list even if loading it throws.
            AciBase mo = ClassFactory.CreateObject(r.Name);
            this.child.Add(mo);
            mo.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Rebuilds the relative name from index alone and ignores the rn field, matching Meta's
    /// HDisisTreeCalcNodeStats1year-{index} template. Index 0 gives HDisisTreeCalcNodeStats1year-0.
    /// </summary>
    public override string MakeRn()
    {
        return string.Format("HDisisTreeCalcNodeStats1year-{0}", this.index.ToString());
    }

    /// <summary>
    /// Returns the literal text None regardless of dn or parent, so no parent DN is derived here.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("None");
    }
}
}
