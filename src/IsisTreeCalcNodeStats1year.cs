/*
 * Maps one XML element, isisTreeCalcNodeStats1year, to an object holding two parallel groups of
 * counters prefixed leafCount and spineCount, plus a count, a collection offset, three timestamps
 * and a status. LoadFromXml fills the private fields from the element's attributes. It routes
 * unknown or unparsable attributes into xtraProperty and then builds a child object through
 * ClassFactory for each nested element. WriteXml emits the known attributes back in alphabetical
 * order, followed by the children, in the same order that the Meta property array lists them. The
 * private fields are assigned only in LoadFromXml, and every public property is a getter, so
 * outside callers read values but never set them here.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci {
/// <summary>
/// An instance is created either bare, so ClassFactory-driven loading can fill it, or already
/// attached to a parent through the second constructor.
/// </summary>
public class IsisTreeCalcNodeStats1year : ManagedObject
{
    // ################################################## 

    public IsisTreeCalcNodeStats1year ()
    {
    }


    /// <summary>
    /// Links both ways: it records pMo as the parent, then registers this object in pMo's
    /// collection, so the new object is reachable from the parent at once. pMo must be non-null,
    /// because its AddManagedObject is called directly.
    /// </summary>
    public IsisTreeCalcNodeStats1year (ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    #region "private variables"
    /// <summary>
    /// Has no Meta entry, unlike the other fields. It travels only through the XML attribute and
    /// the protected internal ChildAction getter.
    /// </summary>
    private  string childAction;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 loads into the field. A larger text
    /// value lands in xtraProperty instead.
    /// </summary>
    private  ushort cnt;
    private  uint lastCollOffset;
    private  uint leafCountAvg;
    private  uint leafCountBase;
    private  uint leafCountCum;
    private  uint leafCountLast;
    private  uint leafCountMax;
    private  uint leafCountMin;
    private  uint leafCountPer;
    private  double leafCountRate;
    private  ushort leafCountSpct;
    /// <summary>
    /// Stored exactly as received. The pattern in LeafCountThrMeta is not applied anywhere in this
    /// class's load or write path.
    /// </summary>
    private  string leafCountThr;
    /// <summary>
    /// The Tr fields are the only signed integers and are parsed with ToInt32, so negative values
    /// load here, while every other counter rejects them.
    /// </summary>
    private  int leafCountTr;
    private  uint leafCountTrBase;
    /// <summary>
    /// The three timestamp strings are kept as text and never converted to DateTime, so their
    /// format is preserved on write.
    /// </summary>
    private  string modTs;
    private  string repIntvEnd;
    private  string repIntvStart;
    private  uint spineCountAvg;
    private  uint spineCountBase;
    private  uint spineCountCum;
    private  uint spineCountLast;
    private  uint spineCountMax;
    private  uint spineCountMin;
    private  uint spineCountPer;
    private  double spineCountRate;
    private  ushort spineCountSpct;
    private  string spineCountThr;
    private  int spineCountTr;
    private  uint spineCountTrBase;
    #endregion

    /// <summary>
    /// Holds the same five entries as the privilege list passed to Meta, but as a separate array.
    /// It is public, static and not readonly, so callers can replace or change it independently of
    /// Meta, and the two lists must be edited together.
    /// </summary>
    public static string[] AccessPrivilege = new [] {
        "access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3",} ;

    /// <summary>
    /// Assigns the mask rather than OR-ing into it, so any bits previously set in dirtyMask0 are
    /// replaced by this value.
    /// </summary>
    public override void MarkDirty () {
        dirtyMask0 = 0xf; //all local props which are not part of _DNmeta or _RNmeta
    }


    /// <summary>
    /// The first three arguments pair the property name with the XML attribute name that WriteXml
    /// and LoadFromXml use, and with the field's CLR type. The same layout repeats for every Meta
    /// field below, and the attribute name must match the case label and the written attribute
    /// exactly.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
	public ushort Cnt { get  { return cnt; } }
 
 
    /// <summary>
    /// dn and the rn below are inherited fields, so only metadata is declared for them here. Unlike
    /// the counters, they pass 0 and 256 in the two slots that the other properties leave null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
 
 
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
	public uint LastCollOffset { get  { return lastCollOffset; } }
 
 
    public static readonly AciPropertyMeta LeafCountAvgMeta = new AciPropertyMeta("LeafCountAvg", "leafCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
	public uint LeafCountAvg { get  { return leafCountAvg; } }
 
 
    public static readonly AciPropertyMeta LeafCountBaseMeta = new AciPropertyMeta("LeafCountBase", "leafCountBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
	public uint LeafCountBase { get  { return leafCountBase; } }
 
 
    public static readonly AciPropertyMeta LeafCountCumMeta = new AciPropertyMeta("LeafCountCum", "leafCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
	public uint LeafCountCum { get  { return leafCountCum; } }
 
 
    public static readonly AciPropertyMeta LeafCountLastMeta = new AciPropertyMeta("LeafCountLast", "leafCountLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
	public uint LeafCountLast { get  { return leafCountLast; } }
 
 
    public static readonly AciPropertyMeta LeafCountMaxMeta = new AciPropertyMeta("LeafCountMax", "leafCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
	public uint LeafCountMax { get  { return leafCountMax; } }
 
 
    public static readonly AciPropertyMeta LeafCountMinMeta = new AciPropertyMeta("LeafCountMin", "leafCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
	public uint LeafCountMin { get  { return leafCountMin; } }
 
 
    public static readonly AciPropertyMeta LeafCountPerMeta = new AciPropertyMeta("LeafCountPer", "leafCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
	public uint LeafCountPer { get  { return leafCountPer; } }
 
 
    public static readonly AciPropertyMeta LeafCountRateMeta = new AciPropertyMeta("LeafCountRate", "leafCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
	public double LeafCountRate { get  { return leafCountRate; } }
 
 
    public static readonly AciPropertyMeta LeafCountSpctMeta = new AciPropertyMeta("LeafCountSpct", "leafCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
	public ushort LeafCountSpct { get  { return leafCountSpct; } }
 
 
    /// <summary>
    /// The pattern reads as up to 57 tokens from the listed words, each followed by a comma, then
    /// at most one final token with no comma. For example, "maxCrit,avgWarn" matches as one
    /// comma-terminated token plus a final one, and the empty string also matches because both
    /// parts may repeat zero times.
    /// </summary>
    public static readonly AciPropertyMeta LeafCountThrMeta = new AciPropertyMeta("LeafCountThr", "leafCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295",});
	public string LeafCountThr { get  { return leafCountThr; } }
 
 
    public static readonly AciPropertyMeta LeafCountTrMeta = new AciPropertyMeta("LeafCountTr", "leafCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
	public int LeafCountTr { get  { return leafCountTr; } }
 
 
    public static readonly AciPropertyMeta LeafCountTrBaseMeta = new AciPropertyMeta("LeafCountTrBase", "leafCountTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
	public uint LeafCountTrBase { get  { return leafCountTrBase; } }
 
 
    /// <summary>
    /// The pattern is a four-digit year, a month from 01 to 12, a two-digit day, a literal T, an
    /// hour from 00 to 23, minutes and seconds. Optional parts follow: a three-digit fraction after
    /// a dot and a +HH:MM offset. This is the only meta that fills the list after the pattern, with
    /// defaultValue and never.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295",});
	public string ModTs { get  { return modTs; } }
 
 
    /// <summary>
    /// Uses the same timestamp pattern as ModTsMeta, but with an empty extra list.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295",});
	public string RepIntvEnd { get  { return repIntvEnd; } }
 
 
    /// <summary>
    /// Uses the same pattern and empty list as RepIntvEndMeta, so start and end are described
    /// alike.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295",});
	public string RepIntvStart { get  { return repIntvStart; } }
 
 
    /// <summary>
    /// Mirrors DnMeta, including the 0 and 256 arguments.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
 
 
    public static readonly AciPropertyMeta SpineCountAvgMeta = new AciPropertyMeta("SpineCountAvg", "spineCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
	public uint SpineCountAvg { get  { return spineCountAvg; } }
 
 
    public static readonly AciPropertyMeta SpineCountBaseMeta = new AciPropertyMeta("SpineCountBase", "spineCountBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
	public uint SpineCountBase { get  { return spineCountBase; } }
 
 
    public static readonly AciPropertyMeta SpineCountCumMeta = new AciPropertyMeta("SpineCountCum", "spineCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
	public uint SpineCountCum { get  { return spineCountCum; } }
 
 
    public static readonly AciPropertyMeta SpineCountLastMeta = new AciPropertyMeta("SpineCountLast", "spineCountLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
	public uint SpineCountLast { get  { return spineCountLast; } }
 
 
    public static readonly AciPropertyMeta SpineCountMaxMeta = new AciPropertyMeta("SpineCountMax", "spineCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
	public uint SpineCountMax { get  { return spineCountMax; } }
 
 
    public static readonly AciPropertyMeta SpineCountMinMeta = new AciPropertyMeta("SpineCountMin", "spineCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
	public uint SpineCountMin { get  { return spineCountMin; } }
 
 
    public static readonly AciPropertyMeta SpineCountPerMeta = new AciPropertyMeta("SpineCountPer", "spineCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
	public uint SpineCountPer { get  { return spineCountPer; } }
 
 
    public static readonly AciPropertyMeta SpineCountRateMeta = new AciPropertyMeta("SpineCountRate", "spineCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
	public double SpineCountRate { get  { return spineCountRate; } }
 
 
    public static readonly AciPropertyMeta SpineCountSpctMeta = new AciPropertyMeta("SpineCountSpct", "spineCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
	public ushort SpineCountSpct { get  { return spineCountSpct; } }
 
 
    /// <summary>
    /// Carries exactly the same token vocabulary and repetition limits as LeafCountThrMeta, so a
    /// change to one list is expected in the other.
    /// </summary>
    public static readonly AciPropertyMeta SpineCountThrMeta = new AciPropertyMeta("SpineCountThr", "spineCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295",});
	public string SpineCountThr { get  { return spineCountThr; } }
 
 
    public static readonly AciPropertyMeta SpineCountTrMeta = new AciPropertyMeta("SpineCountTr", "spineCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
	public int SpineCountTr { get  { return spineCountTr; } }
 
 
    public static readonly AciPropertyMeta SpineCountTrBaseMeta = new AciPropertyMeta("SpineCountTrBase", "spineCountTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
	public uint SpineCountTrBase { get  { return spineCountTrBase; } }
 
 
    /// <summary>
    /// This is the only property metadata marked ReadWrite. The pattern allows up to three of
    /// created, modified and deleted joined by commas, for example "created,modified". The status
    /// field itself is inherited.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295",});
 
    /// <summary>
    /// Static field initializers run in textual order, so Meta must stay below every Meta field it
    /// lists; moved above them, its array would capture nulls. It marks the class OutputOnly and
    /// repeats the AccessPrivilege entries. Its property array holds every Meta field declared
    /// above in alphabetical XML-name order, the same order that WriteXml writes attributes.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcNodeStats1year", "isisTreeCalcNodeStats1year", "CDisisTreeCalcNodeStats1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3",}, new AciPropertyMeta[]{CntMeta, DnMeta, LastCollOffsetMeta, LeafCountAvgMeta, LeafCountBaseMeta, LeafCountCumMeta, LeafCountLastMeta, LeafCountMaxMeta, LeafCountMinMeta, LeafCountPerMeta, LeafCountRateMeta, LeafCountSpctMeta, LeafCountThrMeta, LeafCountTrMeta, LeafCountTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, SpineCountAvgMeta, SpineCountBaseMeta, SpineCountCumMeta, SpineCountLastMeta, SpineCountMaxMeta, SpineCountMinMeta, SpineCountPerMeta, SpineCountRateMeta, SpineCountSpctMeta, SpineCountThrMeta, SpineCountTrMeta, SpineCountTrBaseMeta, StatusMeta});

    /// <summary>
    /// Read-only access to the value taken from the childAction attribute in LoadFromXml. Nothing
    /// else in the class assigns it.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } }


    // ################################################## 


    public void AddChild(ManagedObject mo)
    {
        // Only appends to the inherited child collection and does not set the child's parent,
        // unlike the parent-taking constructor.
        child.Add(mo);
    }

    // ################################################## 

    public override void WriteXml (XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
       // Supplies the element name that matches Meta's XML name, so a plain WriteXml call produces
       // the tag that ClassFactory is later given when reading.
       WriteXml(w, "isisTreeCalcNodeStats1year", option);
    }

    public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
        // Under the Dirty option, a clean object writes nothing at all, not even an empty element,
        // and its children are skipped with it.
        if(option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        // Each attribute below is guarded by the All option. Under Dirty, with the object dirty,
        // or under any other option value, the element is written with no attributes and carries
        // only its children.
        w.WriteStartElement(localName);    
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("childAction", childAction);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("dn", dn);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("leafCountAvg", System.Xml.XmlConvert.ToString(leafCountAvg));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("leafCountBase", System.Xml.XmlConvert.ToString(leafCountBase));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("leafCountCum", System.Xml.XmlConvert.ToString(leafCountCum));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("leafCountLast", System.Xml.XmlConvert.ToString(leafCountLast));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("leafCountMax", System.Xml.XmlConvert.ToString(leafCountMax));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("leafCountMin", System.Xml.XmlConvert.ToString(leafCountMin));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("leafCountPer", System.Xml.XmlConvert.ToString(leafCountPer));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("leafCountRate", System.Xml.XmlConvert.ToString(leafCountRate));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("leafCountSpct", System.Xml.XmlConvert.ToString(leafCountSpct));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("leafCountThr", leafCountThr);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("leafCountTr", System.Xml.XmlConvert.ToString(leafCountTr));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("leafCountTrBase", System.Xml.XmlConvert.ToString(leafCountTrBase));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("modTs", modTs);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("repIntvStart", repIntvStart);
        // When rn is empty but dn is set, the regex removes the longest prefix of dn that ends in
        // a slash outside square brackets, tracking bracket depth through the balancing group d.
        // For example, "a/b-[x/y]/c" yields "c", while "a/b-[x/y]" yields "b-[x/y]" because the
        // slash inside the brackets is skipped. A dn with no top-level slash is written unchanged.
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("spineCountAvg", System.Xml.XmlConvert.ToString(spineCountAvg));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("spineCountBase", System.Xml.XmlConvert.ToString(spineCountBase));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("spineCountCum", System.Xml.XmlConvert.ToString(spineCountCum));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("spineCountLast", System.Xml.XmlConvert.ToString(spineCountLast));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("spineCountMax", System.Xml.XmlConvert.ToString(spineCountMax));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("spineCountMin", System.Xml.XmlConvert.ToString(spineCountMin));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("spineCountPer", System.Xml.XmlConvert.ToString(spineCountPer));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("spineCountRate", System.Xml.XmlConvert.ToString(spineCountRate));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("spineCountSpct", System.Xml.XmlConvert.ToString(spineCountSpct));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("spineCountThr", spineCountThr);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("spineCountTr", System.Xml.XmlConvert.ToString(spineCountTr));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("spineCountTrBase", System.Xml.XmlConvert.ToString(spineCountTrBase));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("status", status);

        // Children must follow the attributes, because XmlWriter accepts attributes only before
        // element content. The same option is passed on, so the Dirty filtering reaches the child
        // writes.
        childWriteXml(w, option);
        // Closes the element opened above, after the children, so the nesting matches what
        // LoadFromXml's read loop expects.
        w.WriteEndElement();
    }

    // ##################################################

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
    {
        // Captured before moving onto attributes, because afterwards the reader sits on an
        // attribute node rather than on the element, and this flag would no longer describe the
        // element.
        bool isEmpty = r.IsEmptyElement;

        // The handle is set before any parsing, and the same handle is later forwarded to each
        // child's LoadFromXml.
        SetHandle(Acihandle);
        // Attributes are visited in document order, which matters for the rn case below because it
        // depends on dn having been read first.
        while (r.MoveToNextAttribute()) 
        {
            // The try wraps each attribute separately, so one bad value only diverts that
            // attribute and the loop continues with the next one.
            try 
            {
                switch (r.Name) 
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;                    
                    // For example, cnt="70000" exceeds 65535, so ToUInt16 throws and the catch
                    // below stores "70000" under Cnt, while the field keeps its earlier value.
                    case "cnt":
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;                    
                    // Assigns the inherited dn field, which the rn case below may use to derive
                    // rn.
                    case "dn":
                        this.dn = r.Value;
                        break;                    
                    case "lastCollOffset":
                        this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;                    
                    case "leafCountAvg":
                        this.leafCountAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;                    
                    case "leafCountBase":
                        this.leafCountBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;                    
                    case "leafCountCum":
                        this.leafCountCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;                    
                    case "leafCountLast":
                        this.leafCountLast = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                    case "leafCountTrBase":
                        this.leafCountTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                        // The dn fallback only works if the dn attribute appeared earlier in the
                        // element. If rn comes first with an empty value, dn is still empty, and
                        // rn is set to that empty value.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                        break;                    
                    case "spineCountAvg":
                        this.spineCountAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;                    
                    case "spineCountBase":
                        this.spineCountBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;                    
                    case "spineCountCum":
                        this.spineCountCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;                    
                    case "spineCountLast":
                        this.spineCountLast = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                    case "spineCountTrBase":
                        this.spineCountTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;                    
                    case "status":
                        this.status = r.Value;
                        break;                    
                    default:
                        // Attribute names without a case here are kept as text in xtraProperty,
                        // under a key produced by Utils.FirstCharUpper from the attribute name.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch {
                // Any exception from the switch ends up here, including a failed XmlConvert parse
                // or a failing Add. The indexer assignment overwrites an existing entry with the
                // same key, so the last raw value wins.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }        
        // An empty element has no children or end tag. Returning here stops the Read loop from
        // consuming the following sibling nodes as if they were children.
        if (isEmpty) return;
        // Each Read advances one node. Elements at this level become children, and the loop stops
        // at this element's end tag.
        while (r.Read())
        {
            // Children loaded through the same pattern stop on their own end tag, or on an
            // attribute if they are empty. The next Read here moves past them, so the first
            // EndElement seen at this level closes this element.
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            // Text, whitespace and comment nodes between child elements are skipped without
            // effect.
            if (r.NodeType != XmlNodeType.Element)
                continue;
            AciBase v;
            // The concrete child type is chosen by ClassFactory from the element's name, so nested
            // elements of any registered kind can be loaded here.
            v = ClassFactory.CreateObject(r.Name);

            // The child is added before it loads, so a child whose load throws partway still
            // remains in the collection, and the exception propagates out of this method.
            child.Add(v);

            // The same handle this object received is passed down, so the whole subtree shares one
            // handle.
            v.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Ignores all object state and returns the fixed text "None". The local dn hides the inherited
    /// dn field, so that field is never read here.
    /// </summary>
    public string MakePDn()
    {
        string dn = string.Format("None");
        return dn;
    }


}
}
