/*
 * Holds one record of statistic values (averages, extremes, trends, thresholds), collection
 * counters and interval timestamps, and moves it between XML and typed fields. LoadFromXml walks
 * an element's attributes, converts each known name with XmlConvert into the matching private
 * field, and keeps unknown or unconvertible values as text in xtraProperty. It then builds nested
 * child objects through ClassFactory until the closing tag. WriteXml does the reverse, writing the
 * fields as attributes in a fixed order before the children. The static AciPropertyMeta entries
 * and Meta describe each property's type, access kind and text pattern, and MakeRn rebuilds the
 * relative name from index.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;

namespace Calranex.Aci {
/// <summary>
/// Derives from ManagedObject and reads dn, rn, status, child and xtraProperty without declaring
/// them. Since the class is not partial, those members are inherited from the base chain.
/// </summary>
public class InfraClusterStatsHist1year : ManagedObject
{
    /// <summary>
    /// Data fields bit masks
    /// </summary>
    private const UInt32 FLD_MASK0 = 0xf;

    /// <summary>
    /// Leaves every field at its language default (0 for numbers, null for strings) until
    /// LoadFromXml fills it, and links no parent.
    /// </summary>
    public InfraClusterStatsHist1year()
    {
    }
    /// <summary>
    /// Links this object to pMo in both directions: it first records pMo as the parent, then
    /// registers itself with pMo. A null pMo ends in an exception, at the latest at the
    /// AddManagedObject call.
    /// </summary>
    public InfraClusterStatsHist1year(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns FLD_MASK0 to dirtyMask0 outright rather than combining bits, so any earlier mask
    /// value is replaced by the full constant. WriteXml's Dirty mode consults IsDirty before
    /// writing anything.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }
         

/// <summary>
/// Backing fields for the read-only properties below. Within this class they are assigned only in
/// LoadFromXml, each from the XML attribute of the same name, so a value absent from the input
/// keeps its default or previous value.
/// </summary>
private UInt32 a2uCountAvg;
private UInt32 a2uCountCum;
private UInt32 a2uCountMax;
private UInt32 a2uCountMin;
private UInt32 a2uCountPer;
/// <summary>
/// Double, unlike its integer siblings, so XmlConvert reads and writes forms such as 1.5E3, INF and
/// NaN for it.
/// </summary>
private Double a2uCountRate;
private UInt16 a2uCountSpct;
/// <summary>
/// Kept as raw text: LoadFromXml stores whatever string arrives and does not check it against the
/// threshold-name pattern in A2uCountThrMeta.
/// </summary>
private string a2uCountThr;
private Int32 a2uCountTr;
/// <summary>
/// Read and written as an XML attribute, yet it has no entry in Meta's property list, unlike the
/// other fields.
/// </summary>
private string childAction;
private UInt16 cnt;
/// <summary>
/// Naming value: MakeRn builds the relative name from it alone, so two records with the same index
/// produce the same rn.
/// </summary>
private UInt16 index;
private UInt32 lastCollOffset;
private string modTs;
private string repIntvEnd;
private string repIntvStart;
/// <summary>
/// Byte range 0 to 255. An attribute outside that range or a non-numeric one makes
/// XmlConvert.ToByte throw; LoadFromXml then keeps the old field value and records the text in
/// xtraProperty instead.
/// </summary>
private byte uTimeAvg;
private byte uTimeMax;
private byte uTimeMin;
private UInt16 uTimeSpct;
private string uTimeThr;
/// <summary>
/// Signed byte, range -128 to 127, parsed with XmlConvert.ToSByte and written with the matching
/// ToString overload.
/// </summary>
private SByte uTimeTr;

    /// <summary>
    /// Lists the same two privilege names that the Meta constructor receives. Meta gets its own
    /// array literal, so the two lists must be kept in step by hand.
    /// </summary>
    public static string[] AccessPrivilege = {
        "admin",
        "fabric-equipment",
    };

    /// <summary>
    /// Each property meta passes a display name, the XML attribute name, the CLR type and an access
    /// kind. The attribute name matches the strings used in WriteXml and LoadFromXml. Most entries
    /// are ReadOnly; IndexMeta is Naming and StatusMeta is ReadWrite.
    /// </summary>
    public static readonly AciPropertyMeta A2uCountAvgMeta = new AciPropertyMeta(
         "A2uCountAvg", "a2uCountAvg", typeof(UInt32), _VersionMeta.Version102j, 
         AciPropertyMeta.AccessType.ReadOnly,null,null,
         null, new string[] {}, new string[] {"0-4294967295",}
        );

    public static readonly AciPropertyMeta A2uCountCumMeta = new AciPropertyMeta(
         "A2uCountCum", "a2uCountCum", typeof(UInt32), _VersionMeta.Version102j, 
         AciPropertyMeta.AccessType.ReadOnly,null,null,
         null, new string[] {}, new string[] {"0-4294967295",}
        );

    public static readonly AciPropertyMeta A2uCountMaxMeta = new AciPropertyMeta(
         "A2uCountMax", "a2uCountMax", typeof(UInt32), _VersionMeta.Version102j, 
         AciPropertyMeta.AccessType.ReadOnly,null,null,
         null, new string[] {}, new string[] {"0-4294967295",}
        );

    public static readonly AciPropertyMeta A2uCountMinMeta = new AciPropertyMeta(
         "A2uCountMin", "a2uCountMin", typeof(UInt32), _VersionMeta.Version102j, 
         AciPropertyMeta.AccessType.ReadOnly,null,null,
         null, new string[] {}, new string[] {"0-4294967295",}
        );

    public static readonly AciPropertyMeta A2uCountPerMeta = new AciPropertyMeta(
         "A2uCountPer", "a2uCountPer", typeof(UInt32), _VersionMeta.Version102j, 
         AciPropertyMeta.AccessType.ReadOnly,null,null,
         null, new string[] {}, new string[] {"0-4294967295",}
        );

    public static readonly AciPropertyMeta A2uCountRateMeta = new AciPropertyMeta(
         "A2uCountRate", "a2uCountRate", typeof(Double), _VersionMeta.Version102j, 
         AciPropertyMeta.AccessType.ReadOnly,null,null,
         null, new string[] {}, new string[] {"0-4294967295",}
        );

    public static readonly AciPropertyMeta A2uCountSpctMeta = new AciPropertyMeta(
         "A2uCountSpct", "a2uCountSpct", typeof(UInt16), _VersionMeta.Version102j, 
         AciPropertyMeta.AccessType.ReadOnly,null,null,
         null, new string[] {}, new string[] {"0-4294967295",}
        );

    /// <summary>
    /// The pattern accepts a comma-separated list of the listed threshold names: up to 57 names
    /// each followed by a comma, then at most one more, e.g. maxCrit,avgWarn. Both parts may occur
    /// zero times, so the empty string fits too.
    /// </summary>
    public static readonly AciPropertyMeta A2uCountThrMeta = new AciPropertyMeta(
         "A2uCountThr", "a2uCountThr", typeof(String), _VersionMeta.Version102j, 
         AciPropertyMeta.AccessType.ReadOnly,null,null,
         @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
         new string[] {}, new string[] {"0-4294967295",}
        );

    public static readonly AciPropertyMeta A2uCountTrMeta = new AciPropertyMeta(
         "A2uCountTr", "a2uCountTr", typeof(Int32), _VersionMeta.Version102j, 
         AciPropertyMeta.AccessType.ReadOnly,null,null,
         null, new string[] {}, new string[] {"0-4294967295",}
        );

    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
         "Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, 
         AciPropertyMeta.AccessType.ReadOnly,null,null,
         null, new string[] {}, new string[] {"0-4294967295",}
        );

    /// <summary>
    /// DnMeta and RnMeta are the only entries that pass 0u and 256u in the two slots left null
    /// elsewhere. This class has no dn or rn fields; both come from inherited members.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
         "Dn", "dn", typeof(String), _VersionMeta.Version102j, 
         AciPropertyMeta.AccessType.ReadOnly,0u,256u,
         null, new string[] {}, new string[] {"0-4294967295",}
        );

    /// <summary>
    /// The only Naming entry. Index also fills the {index} slot in Meta's rn format and in MakeRn.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
         "Index", "index", typeof(UInt16), _VersionMeta.Version102j, 
         AciPropertyMeta.AccessType.Naming,null,null,
         null, new string[] {}, new string[] {"0-4294967295",}
        );

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
         "LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, 
         AciPropertyMeta.AccessType.ReadOnly,null,null,
         null, new string[] {}, new string[] {"0-4294967295",}
        );

    /// <summary>
    /// Timestamp pattern: four-digit year, month 01-12, day 00-31, hour 00-23, minutes and seconds,
    /// then an optional three-digit fraction and an optional +hh:mm offset, in the form
    /// YYYY-MM-DDThh:mm:ss.fff+hh:mm. ModTsMeta also lists defaultValue and never beside the
    /// pattern.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
         "ModTs", "modTs", typeof(String), _VersionMeta.Version102j, 
         AciPropertyMeta.AccessType.ReadOnly,null,null,
         @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295",}
        );

    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
         "RepIntvEnd", "repIntvEnd", typeof(String), _VersionMeta.Version102j, 
         AciPropertyMeta.AccessType.ReadOnly,null,null,
         @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
         new string[] {}, new string[] {"0-4294967295",}
        );

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
         "RepIntvStart", "repIntvStart", typeof(String), _VersionMeta.Version102j, 
         AciPropertyMeta.AccessType.ReadOnly,null,null,
         @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
         new string[] {}, new string[] {"0-4294967295",}
        );

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
         "Rn", "rn", typeof(String), _VersionMeta.Version102j, 
         AciPropertyMeta.AccessType.ReadOnly,0u,256u,
         null, new string[] {}, new string[] {"0-4294967295",}
        );

    /// <summary>
    /// Accepts up to three of created, modified and deleted separated by commas. It is the only
    /// ReadWrite entry, and WriteXml emits the inherited status value.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
         "Status", "status", typeof(String), _VersionMeta.Version102j, 
         AciPropertyMeta.AccessType.ReadWrite,null,null,
         @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
         new string[] {}, new string[] {"0-4294967295",}
        );

    public static readonly AciPropertyMeta UTimeAvgMeta = new AciPropertyMeta(
         "UTimeAvg", "uTimeAvg", typeof(byte), _VersionMeta.Version102j, 
         AciPropertyMeta.AccessType.ReadOnly,null,null,
         null, new string[] {}, new string[] {"0-4294967295",}
        );

    public static readonly AciPropertyMeta UTimeMaxMeta = new AciPropertyMeta(
         "UTimeMax", "uTimeMax", typeof(byte), _VersionMeta.Version102j, 
         AciPropertyMeta.AccessType.ReadOnly,null,null,
         null, new string[] {}, new string[] {"0-4294967295",}
        );

    public static readonly AciPropertyMeta UTimeMinMeta = new AciPropertyMeta(
         "UTimeMin", "uTimeMin", typeof(byte), _VersionMeta.Version102j, 
         AciPropertyMeta.AccessType.ReadOnly,null,null,
         null, new string[] {}, new string[] {"0-4294967295",}
        );

    public static readonly AciPropertyMeta UTimeSpctMeta = new AciPropertyMeta(
         "UTimeSpct", "uTimeSpct", typeof(UInt16), _VersionMeta.Version102j, 
         AciPropertyMeta.AccessType.ReadOnly,null,null,
         null, new string[] {}, new string[] {"0-4294967295",}
        );

    public static readonly AciPropertyMeta UTimeThrMeta = new AciPropertyMeta(
         "UTimeThr", "uTimeThr", typeof(String), _VersionMeta.Version102j, 
         AciPropertyMeta.AccessType.ReadOnly,null,null,
         @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
         new string[] {}, new string[] {"0-4294967295",}
        );

    public static readonly AciPropertyMeta UTimeTrMeta = new AciPropertyMeta(
         "UTimeTr", "uTimeTr", typeof(SByte), _VersionMeta.Version102j, 
         AciPropertyMeta.AccessType.ReadOnly,null,null,
         null, new string[] {}, new string[] {"0-4294967295",}
        );

    /// <summary>
    /// Binds the class name, the element name used by the one-argument WriteXml, the rn format
    /// HDinfraClusterStats1year-{index}, OutputOnly access, the privilege pair and all property
    /// metas in alphabetical order.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("InfraClusterStatsHist1year","infraClusterStatsHist1year","HDinfraClusterStats1year-{index}",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,  new string[] {},new string[] {"admin","fabric-equipment"}, new AciPropertyMeta[] {A2uCountAvgMeta, A2uCountCumMeta, A2uCountMaxMeta, A2uCountMinMeta, A2uCountPerMeta, A2uCountRateMeta, A2uCountSpctMeta, A2uCountThrMeta, A2uCountTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UTimeAvgMeta, UTimeMaxMeta, UTimeMinMeta, UTimeSpctMeta, UTimeThrMeta, UTimeTrMeta});
    
    
    /// <summary>
    ///<b>a2uCountAvg</b>: 
    ///Average statistic value during the sampling interval.
 
    ///</summary>
    public UInt32 A2uCountAvg
    {
    	get
      	{
      	    return this.a2uCountAvg;
      	}
    }          

    /// <summary>
    ///<b>a2uCountCum</b>: 
    ///Cumulative statistic value. 
 
    ///</summary>
    public UInt32 A2uCountCum
    {
    	get
      	{
      	    return this.a2uCountCum;
      	}
    }          

    /// <summary>
    ///<b>a2uCountMax</b>: 
    ///Maximum statistic value during the sampling interval.
 
    ///</summary>
    public UInt32 A2uCountMax
    {
    	get
      	{
      	    return this.a2uCountMax;
      	}
    }          

    /// <summary>
    ///<b>a2uCountMin</b>: 
    ///Minimum statistic value during the sampling interval.
 
    ///</summary>
    public UInt32 A2uCountMin
    {
    	get
      	{
      	    return this.a2uCountMin;
      	}
    }          

    /// <summary>
    ///<b>a2uCountPer</b>: 
    ///Periodic statistic value.
 
    ///</summary>
    public UInt32 A2uCountPer
    {
    	get
      	{
      	    return this.a2uCountPer;
      	}
    }          

    /// <summary>
    ///<b>a2uCountRate</b>: 
    ///Rated statistic value.
 
    ///</summary>
    public Double A2uCountRate
    {
    	get
      	{
      	    return this.a2uCountRate;
      	}
    }          

    /// <summary>
    ///<b>a2uCountSpct</b>: 
    ///Accumulated statistic value.
 
    ///</summary>
    public UInt16 A2uCountSpct
    {
    	get
      	{
      	    return this.a2uCountSpct;
      	}
    }          

    /// <summary>
    ///<b>a2uCountThr</b>: 
    ///Thresholded statistic value.
 
    ///</summary>
    public string A2uCountThr
    {
    	get
      	{
      	    return this.a2uCountThr;
      	}
    }          

    /// <summary>
    ///<b>a2uCountTr</b>: 
    ///Trend statistic value.
 
    ///</summary>
    public Int32 A2uCountTr
    {
    	get
      	{
      	    return this.a2uCountTr;
      	}
    }          

    /// <summary>
    /// Protected internal rather than public, so childAction is readable only inside the assembly
    /// and derived types. It has no setter and changes only through LoadFromXml.
    /// </summary>
    protected internal string ChildAction
    {
    	get
      	{
      	    return this.childAction;
      	}
    }          

    /// <summary>
    ///<b>cnt</b>: 
    ///Number of collections during this interval
 
    ///</summary>
    public UInt16 Cnt
    {
    	get
      	{
      	    return this.cnt;
      	}
    }          

    /// <summary>
    ///<b>index</b>: 
    ///History index
 
    ///</summary>
    public UInt16 Index
    {
    	get
      	{
      	    return this.index;
      	}
    }          

    /// <summary>
    ///<b>lastCollOffset</b>: 
    ///Collection length
 
    ///</summary>
    public UInt32 LastCollOffset
    {
    	get
      	{
      	    return this.lastCollOffset;
      	}
    }          

    /// <summary>
    ///<b>modTs</b>: 
    ///The time when this object was last modified.
 
    ///</summary>
    public string ModTs
    {
    	get
      	{
      	    return this.modTs;
      	}
    }          

    /// <summary>
    ///<b>repIntvEnd</b>: 
    ///The reporting interval end time.
 
    ///</summary>
    public string RepIntvEnd
    {
    	get
      	{
      	    return this.repIntvEnd;
      	}
    }          

    /// <summary>
    ///<b>repIntvStart</b>: 
    ///The reporting interval start time.
 
    ///</summary>
    public string RepIntvStart
    {
    	get
      	{
      	    return this.repIntvStart;
      	}
    }          

    /// <summary>
    ///<b>uTimeAvg</b>: 
    ///Average statistic value during the sampling interval.
 
    ///</summary>
    public byte UTimeAvg
    {
    	get
      	{
      	    return this.uTimeAvg;
      	}
    }          

    /// <summary>
    ///<b>uTimeMax</b>: 
    ///Maximum statistic value during the sampling interval.
 
    ///</summary>
    public byte UTimeMax
    {
    	get
      	{
      	    return this.uTimeMax;
      	}
    }          

    /// <summary>
    ///<b>uTimeMin</b>: 
    ///Minimum statistic value during the sampling interval.
 
    ///</summary>
    public byte UTimeMin
    {
    	get
      	{
      	    return this.uTimeMin;
      	}
    }          

    /// <summary>
    ///<b>uTimeSpct</b>: 
    ///Accumulated statistic value.
 
    ///</summary>
    public UInt16 UTimeSpct
    {
    	get
      	{
      	    return this.uTimeSpct;
      	}
    }          

    /// <summary>
    ///<b>uTimeThr</b>: 
    ///Thresholded statistic value.
 
    ///</summary>
    public string UTimeThr
    {
    	get
      	{
      	    return this.uTimeThr;
      	}
    }          

    /// <summary>
    ///<b>uTimeTr</b>: 
    ///Trend statistic value.
 
    ///</summary>
    public SByte UTimeTr
    {
    	get
      	{
      	    return this.uTimeTr;
      	}
    }          
	
    /// <summary>
    /// Appends mo to the inherited child collection with no null or duplicate check here.
    /// WriteXml's childWriteXml call comes after all attributes.
    /// </summary>
    public  void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }
    
    /// <summary>
    /// Uses infraClusterStatsHist1year as the element name, the same name Meta lists. Call the
    /// two-argument overload to write the record under another element name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "infraClusterStatsHist1year", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode, an object that IsDirty reports as clean produces no output at all, not
        // even an empty element.
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;

        w.WriteStartElement(localName);
        // Every attribute below is gated on WriteXmlOption.All. Any other option that passes the
        // check above therefore writes only the element tag and whatever childWriteXml adds.
        if (option == WriteXmlOption.All)
        {
                // The casts match each field's own type and only select the XmlConvert.ToString
                // overload. Output is culture-invariant, e.g. 4294967295 for the largest UInt32.
                w.WriteAttributeString("a2uCountAvg", System.Xml.XmlConvert.ToString((UInt32)(this.a2uCountAvg)));
        }
        if (option == WriteXmlOption.All)
        {
                w.WriteAttributeString("a2uCountCum", System.Xml.XmlConvert.ToString((UInt32)(this.a2uCountCum)));
        }
        if (option == WriteXmlOption.All)
        {
                w.WriteAttributeString("a2uCountMax", System.Xml.XmlConvert.ToString((UInt32)(this.a2uCountMax)));
        }
        if (option == WriteXmlOption.All)
        {
                w.WriteAttributeString("a2uCountMin", System.Xml.XmlConvert.ToString((UInt32)(this.a2uCountMin)));
        }
        if (option == WriteXmlOption.All)
        {
                w.WriteAttributeString("a2uCountPer", System.Xml.XmlConvert.ToString((UInt32)(this.a2uCountPer)));
        }
        if (option == WriteXmlOption.All)
        {
                w.WriteAttributeString("a2uCountRate", System.Xml.XmlConvert.ToString((Double)(this.a2uCountRate)));
        }
        if (option == WriteXmlOption.All)
        {
                w.WriteAttributeString("a2uCountSpct", System.Xml.XmlConvert.ToString((UInt16)(this.a2uCountSpct)));
        }
        if (option == WriteXmlOption.All)
        {
                // String fields are written exactly as stored, without checking them against the
                // patterns in their metas.
                w.WriteAttributeString("a2uCountThr", this.a2uCountThr);
        }
        if (option == WriteXmlOption.All)
        {
                w.WriteAttributeString("a2uCountTr", System.Xml.XmlConvert.ToString((Int32)(this.a2uCountTr)));
        }
        if (option == WriteXmlOption.All)
        {
                w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All)
        {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((UInt16)(this.cnt)));
        }
        if (option == WriteXmlOption.All)
        {
                w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All)
        {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((UInt16)(this.index)));
        }
        if (option == WriteXmlOption.All)
        {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((UInt32)(this.lastCollOffset)));
        }
        if (option == WriteXmlOption.All)
        {
                w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All)
        {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        }
        if (option == WriteXmlOption.All)
        {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
        }
        if (option == WriteXmlOption.All)
        {
                // When rn is empty and dn is set, the balancing-group regex strips everything up
                // to the last slash that lies outside square brackets. For example, dn
                // a/b/HDinfraClusterStats1year-4 gives HDinfraClusterStats1year-4, while dn
                // a/x-[p/q] gives x-[p/q] because the bracketed slash does not count. The derived
                // value is only written, not stored back into rn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All)
        {
                w.WriteAttributeString("status", this.status);
        }
        if (option == WriteXmlOption.All)
        {
                w.WriteAttributeString("uTimeAvg", System.Xml.XmlConvert.ToString((byte)(this.uTimeAvg)));
        }
        if (option == WriteXmlOption.All)
        {
                w.WriteAttributeString("uTimeMax", System.Xml.XmlConvert.ToString((byte)(this.uTimeMax)));
        }
        if (option == WriteXmlOption.All)
        {
                w.WriteAttributeString("uTimeMin", System.Xml.XmlConvert.ToString((byte)(this.uTimeMin)));
        }
        if (option == WriteXmlOption.All)
        {
                w.WriteAttributeString("uTimeSpct", System.Xml.XmlConvert.ToString((UInt16)(this.uTimeSpct)));
        }
        if (option == WriteXmlOption.All)
        {
                w.WriteAttributeString("uTimeThr", this.uTimeThr);
        }
        if (option == WriteXmlOption.All)
        {
                w.WriteAttributeString("uTimeTr", System.Xml.XmlConvert.ToString((SByte)(this.uTimeTr)));
        }
        // Children go after all attributes because XmlWriter rejects attributes once element
        // content has started.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Expects r positioned on this record's start element. It reads attributes first, then, for a
    /// non-empty element, nested child elements. It returns with r on the matching end tag, so the
    /// caller's next Read moves past it.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before moving to attributes, because IsEmptyElement reports false once the
        // reader sits on an attribute node, and the self-closing case would be missed.
        bool isEmptyElm = r.IsEmptyElement;
        // The handle is stored before parsing and is also passed to every child loaded below.
        SetHandle(Acihandle);
        // MoveToNextAttribute returns false when the attributes run out or when there are none,
        // which ends the loop.
        while (r.MoveToNextAttribute())
        {
            // Each attribute is parsed in its own try, so one bad value does not stop the
            // remaining attributes from loading.
            try
            {
                switch (r.Name)
                {
                    case "a2uCountAvg":
                        // XmlConvert parses invariant numeric text; a decimal point, letters or a
                        // value above 4294967295 throws and lands in the catch.
                        this.a2uCountAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "a2uCountCum":
                        this.a2uCountCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "a2uCountMax":
                        this.a2uCountMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "a2uCountMin":
                        this.a2uCountMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "a2uCountPer":
                        this.a2uCountPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "a2uCountRate":
                        this.a2uCountRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "a2uCountSpct":
                        this.a2uCountSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "a2uCountThr":
                        this.a2uCountThr = r.Value;
                        break;
                    case "a2uCountTr":
                        this.a2uCountTr = System.Xml.XmlConvert.ToInt32(r.Value);
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // For example, cnt="70000" exceeds UInt16 and throws OverflowException.
                        // Cnt keeps its earlier value, and the raw text goes to xtraProperty
                        // through the catch below.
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
                        // Same dn-based fallback as WriteXml, but stored. An empty rn attribute
                        // takes its value from dn only if dn was already set, by an earlier
                        // attribute or an earlier load, so the result depends on attribute order.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "uTimeAvg":
                        this.uTimeAvg = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "uTimeMax":
                        this.uTimeMax = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "uTimeMin":
                        this.uTimeMin = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "uTimeSpct":
                        this.uTimeSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "uTimeThr":
                        this.uTimeThr = r.Value;
                        break;
                    case "uTimeTr":
                        this.uTimeTr = System.Xml.XmlConvert.ToSByte(r.Value);
                        break;

                    default:
                        // Unknown attributes are kept as text under a key that
                        // Utils.FirstCharUpper makes from the name. If Add throws, the catch
                        // writes through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (Exception)
            {
                // Fallback for failed conversions and failed Adds: the indexer assignment stores
                // or overwrites the raw text under the converted name and leaves the typed field
                // untouched.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;                
            }
        }
        // A self-closing element has no children and no end tag to read, so loading stops after
        // the attributes.
        if (isEmptyElm)
            return;

        // The loop relies on each child's LoadFromXml consuming its own subtree, as this method
        // does, so the first EndElement seen here closes this element.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement) 
                return;
            // Text, whitespace, comments and other non-element nodes are skipped.
            if (r.NodeType != XmlNodeType.Element)
                continue;

            // The element name selects the class through ClassFactory, and the result is cast to
            // AciBase.
            AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);

            
            
            // The child is added before it is loaded, so it is already in the list while its
            // attributes and children are read.
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }
    
    public override string MakeRn()
    {
        // Builds the relative name from index alone, e.g. index 7 gives
        // HDinfraClusterStats1year-7, the same pattern Meta lists; no other field affects it.
        return string.Format("HDinfraClusterStats1year-{0}",this.index.ToString());
    }
    
    public string MakePDn()
    {
        // String.Format with no placeholders returns its text unchanged, so this returns the
        // literal None whatever the object holds.
        return string.Format("None");
    }
}
 
}
