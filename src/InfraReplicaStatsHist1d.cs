/*
 * Represents one record of replica statistics, held as counters, rates, threshold strings and
 * timestamp strings that are read from and written back to XML. LoadFromXml fills the private
 * fields from an element's attributes and builds each nested element as a child through
 * ClassFactory. WriteXml does the reverse: it writes the same attributes under an
 * "infraReplicaStatsHist1d" element and then writes the children. MakeRn builds the relative name
 * from index. The static AciPropertyMeta fields and Meta describe each attribute's type, access
 * kind and pattern. The class shares the inherited dn, rn, status, child, xtraProperty and
 * dirtyMask0 with its base, and deriving rn from dn during a load needs dn to be read first.
 */
namespace Calranex.Aci {
using System;

using System.Net.Sockets;

using System.Linq;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

/// <summary>
/// Every statistic is exposed as a get-only property, so in the code here the private fields change
/// only through LoadFromXml. WriteXml writes them back under the same attribute names.
/// </summary>
public class InfraReplicaStatsHist1d : ManagedObject{
    /// <summary>
    /// Leaves every field at its default, which is 0 for numbers and null for strings, until
    /// LoadFromXml runs.
    /// </summary>
    public InfraReplicaStatsHist1d() {
    }
    /// <summary>
    /// Links the two objects in both directions: it first records pMo as this object's parent, then
    /// registers this object with pMo. The new instance is therefore reachable from its parent as
    /// soon as construction ends.
    /// </summary>
    public InfraReplicaStatsHist1d(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /* Make this object and all child objects to dirty */
    public override void MarkDirty(){
        // Sets this object's dirty mask to FLD_MASK0, which turns on its four low bits. WriteXml
        // with WriteXmlOption.Dirty writes nothing unless IsDirty() reports true.
        dirtyMask0 = FLD_MASK0;
    }

    #region multi value property
    #endregion

    #region single value property

#region childAction property add by customer

    /// <summary>
    /// ChildAction for the given object.
    /// The current operational state.
    /// </summary>
    private string childAction;

    /// <summary>
    /// Set only from a "childAction" attribute in LoadFromXml and written back only on a full
    /// write. Unlike the other properties it has no AciPropertyMeta and has no entry in Meta's
    /// property list.
    /// </summary>
    protected internal string ChildAction{
        get { return childAction; }
     }
    #endregion

    /// <summary>
    /// Cnt for the given object.
    /// Statistics collection count
    /// </summary>
    private ushort cnt;

    /// <summary>
    /// Parsed with XmlConvert.ToUInt16. For example, "70000" overflows and throws, so LoadFromXml
    /// keeps the old cnt and stores the raw text in xtraProperty under the name returned by
    /// Utils.FirstCharUpper.
    /// </summary>
    public ushort Cnt{
        get { return cnt; }
    }
    /// <summary>
    /// The arguments give the property name, the XML attribute name, the CLR type, the version and
    /// the access kind. The two nulls stand where DnMeta passes its 0 and 256 length limits, and
    /// the third null stands where other metas pass a pattern.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Dn for the given object.
    /// A tree node which represents a Managed Object (MO) or Property in the system. A distinguished name identifies a unique Managed Object (MO) or property, and describes its location in the Management Information Tree (MIT).
    /// </summary>
    // string max = 256; string min = 0;
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Index for the given object.
    /// The statistics collection index, gauge or trend
    /// </summary>
    private ushort index;

    public ushort Index{
        get { return index; }
    }
    /// <summary>
    /// AccessType.Naming matches how index is used: MakeRn builds the relative name from it,
    /// filling the "{index}" slot in Meta's rn pattern.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// LastCollOffset for the given object.
    /// Collection Length
    /// </summary>
    private uint lastCollOffset;

    public uint LastCollOffset{
        get { return lastCollOffset; }
    }
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// ModTs for the given object.
    /// Last Update timestamp
    /// </summary>
    private string modTs;

    /// <summary>
    /// Kept as the raw attribute text and never parsed into a date type, so any text the XML holds
    /// is stored and written back unchanged.
    /// </summary>
    public string ModTs{
        get { return modTs; }
    }
    /// <summary>
    /// The pattern describes year-month-day, a 'T', then hour:minute:second, with an optional
    /// three-digit fraction and an optional +hh:mm offset. The array also lists "defaultValue" and
    /// "never" as values outside that format.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

    /// <summary>
    /// PersTAvg for the given object.
    /// Persistent endpoints average (last collection cycle)
    /// </summary>
    private uint persTAvg;

    /// <summary>
    /// The pers* counters are unsigned 32-bit and parsed with XmlConvert.ToUInt32. Negative or
    /// fractional text therefore throws, and LoadFromXml sends it to xtraProperty instead of the
    /// field.
    /// </summary>
    public uint PersTAvg{
        get { return persTAvg; }
    }
    public static readonly AciPropertyMeta PersTAvgMeta = new AciPropertyMeta("PersTAvg", "persTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// PersTCum for the given object.
    /// Persistent endpoints cumulative (last collection cycle)
    /// </summary>
    private uint persTCum;

    public uint PersTCum{
        get { return persTCum; }
    }
    public static readonly AciPropertyMeta PersTCumMeta = new AciPropertyMeta("PersTCum", "persTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// PersTMax for the given object.
    /// Persistent endpoints maximum (last collection cycle)
    /// </summary>
    private uint persTMax;

    public uint PersTMax{
        get { return persTMax; }
    }
    public static readonly AciPropertyMeta PersTMaxMeta = new AciPropertyMeta("PersTMax", "persTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// PersTMin for the given object.
    /// Persistent endpoints minimum (last collection cycle)
    /// </summary>
    private uint persTMin;

    public uint PersTMin{
        get { return persTMin; }
    }
    public static readonly AciPropertyMeta PersTMinMeta = new AciPropertyMeta("PersTMin", "persTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// PersTPer for the given object.
    /// Persistent endpoints periodic (last collection cycle)
    /// </summary>
    private uint persTPer;

    public uint PersTPer{
        get { return persTPer; }
    }
    public static readonly AciPropertyMeta PersTPerMeta = new AciPropertyMeta("PersTPer", "persTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// PersTRate for the given object.
    /// Persistent endpoints rate (last collection cycle)
    /// </summary>
    private double persTRate;

    public double PersTRate{
        get { return persTRate; }
    }
    public static readonly AciPropertyMeta PersTRateMeta = new AciPropertyMeta("PersTRate", "persTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// PersTSpct for the given object.
    /// Persistent endpoints suspect count (last collection cycle)
    /// </summary>
    private ushort persTSpct;

    /// <summary>
    /// The suspect count is 16-bit, unlike the 32-bit counters beside it, so a loaded value above
    /// 65535 throws and goes to xtraProperty.
    /// </summary>
    public ushort PersTSpct{
        get { return persTSpct; }
    }
    public static readonly AciPropertyMeta PersTSpctMeta = new AciPropertyMeta("PersTSpct", "persTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Raw threshold text; LoadFromXml stores it without checking it against PersTThrMeta's
    /// pattern.
    /// </summary>
    private string persTThr;

    public string PersTThr{
        get { return persTThr; }
    }
    /// <summary>
    /// The pattern is a comma-separated list: up to 57 names, each followed by a comma, then at
    /// most one final name, so an empty string also matches. Each name joins a statistic kind
    /// (cumulative, periodic, min, max, avg, trend, rate, lastReading) with a level (Warn, Crit,
    /// Minor, Major, High, Low, Recovering), plus defaultValue and unspecified.
    /// </summary>
    public static readonly AciPropertyMeta PersTThrMeta = new AciPropertyMeta("PersTThr", "persTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Signed, unlike the other integer statistics, and parsed with XmlConvert.ToInt32, so negative
    /// values such as "-3" load normally.
    /// </summary>
    private int persTTr;

    public int PersTTr{
        get { return persTTr; }
    }
    public static readonly AciPropertyMeta PersTTrMeta = new AciPropertyMeta("PersTTr", "persTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Raw text like ModTs; its meta uses the same date-time pattern but lists no extra named
    /// values.
    /// </summary>
    private string repIntvEnd;

    public string RepIntvEnd{
        get { return repIntvEnd; }
    }

    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Paired with RepIntvEnd; both are stored as unparsed strings, so nothing here checks that the
    /// start comes before the end.
    /// </summary>
    private string repIntvStart;

    public string RepIntvStart{
        get { return repIntvStart; }
    }
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// The repl* fields mirror the pers* fields one for one in type, parsing and XML handling, so
    /// any change to how one group is read or written has a twin in the other.
    /// </summary>
    private uint replTAvg;

    public uint ReplTAvg{
        get { return replTAvg; }
    }
    public static readonly AciPropertyMeta ReplTAvgMeta = new AciPropertyMeta("ReplTAvg", "replTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    private uint replTCum;

    public uint ReplTCum{
        get { return replTCum; }
    }
    public static readonly AciPropertyMeta ReplTCumMeta = new AciPropertyMeta("ReplTCum", "replTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    private uint replTMax;

    public uint ReplTMax{
        get { return replTMax; }
    }
    public static readonly AciPropertyMeta ReplTMaxMeta = new AciPropertyMeta("ReplTMax", "replTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    private uint replTMin;

    public uint ReplTMin{
        get { return replTMin; }
    }
    public static readonly AciPropertyMeta ReplTMinMeta = new AciPropertyMeta("ReplTMin", "replTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    private uint replTPer;

    public uint ReplTPer{
        get { return replTPer; }
    }
    public static readonly AciPropertyMeta ReplTPerMeta = new AciPropertyMeta("ReplTPer", "replTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    private double replTRate;

    public double ReplTRate{
        get { return replTRate; }
    }
    public static readonly AciPropertyMeta ReplTRateMeta = new AciPropertyMeta("ReplTRate", "replTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    private ushort replTSpct;

    public ushort ReplTSpct{
        get { return replTSpct; }
    }
    public static readonly AciPropertyMeta ReplTSpctMeta = new AciPropertyMeta("ReplTSpct", "replTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    private string replTThr;

    public string ReplTThr{
        get { return replTThr; }
    }
    /// <summary>
    /// Same list pattern as PersTThrMeta, allowing up to 58 names.
    /// </summary>
    public static readonly AciPropertyMeta ReplTThrMeta = new AciPropertyMeta("ReplTThr", "replTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

    private int replTTr;

    public int ReplTTr{
        get { return replTTr; }
    }
    public static readonly AciPropertyMeta ReplTTrMeta = new AciPropertyMeta("ReplTTr", "replTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Rn for the given object.
    /// A tree node which represents a Managed Object (MO) or Property in the system. A Relative Name uniquely identifies an MO or property among all tree siblings which share the same parent object.
    /// </summary>
    // MAX = 256; MIN= 0;
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Status for the given object.
    /// The <b>deleted</b> state indicates the object has been removed and will be deleted from the MIT. The <b>created</b> and <b>modified</b> states are set to commit the  configuration changes to the MIT. Users typically do not explicitly set this property, instead it is set by mechanisms internal to the system.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

    #endregion

    /// <summary>
    /// Only appends to the inherited child list; unlike the parent-taking constructor, it does not
    /// record this object as mo's parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    /// <summary>
    /// Uses "infraReplicaStatsHist1d" as the element name, the same XML name Meta carries.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "infraReplicaStatsHist1d", option);
    }
    
    /// <summary>
    /// Every attribute is gated on WriteXmlOption.All. Any other option, including Dirty on a dirty
    /// object, writes an element with no attributes, holding only what childWriteXml emits. Numbers
    /// go through XmlConvert.ToString, so LoadFromXml's XmlConvert parsers can read the text back.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
        // With Dirty and a clean object, the method returns before writing anything, so not even
        // an empty element appears.
        if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("persTAvg", System.Xml.XmlConvert.ToString(persTAvg)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("persTCum", System.Xml.XmlConvert.ToString(persTCum)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("persTMax", System.Xml.XmlConvert.ToString(persTMax)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("persTMin", System.Xml.XmlConvert.ToString(persTMin)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("persTPer", System.Xml.XmlConvert.ToString(persTPer)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("persTRate", System.Xml.XmlConvert.ToString(persTRate)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("persTSpct", System.Xml.XmlConvert.ToString(persTSpct)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("persTThr", persTThr); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("persTTr", System.Xml.XmlConvert.ToString(persTTr)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", repIntvEnd); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", repIntvStart); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("replTAvg", System.Xml.XmlConvert.ToString(replTAvg)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("replTCum", System.Xml.XmlConvert.ToString(replTCum)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("replTMax", System.Xml.XmlConvert.ToString(replTMax)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("replTMin", System.Xml.XmlConvert.ToString(replTMin)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("replTPer", System.Xml.XmlConvert.ToString(replTPer)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("replTRate", System.Xml.XmlConvert.ToString(replTRate)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("replTSpct", System.Xml.XmlConvert.ToString(replTSpct)); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("replTThr", replTThr); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("replTTr", System.Xml.XmlConvert.ToString(replTTr)); }
        // When rn is null or empty but dn is set, rn is taken from dn by cutting everything up to
        // the last '/' that lies outside square brackets. The balancing group d counts '[' and
        // ']', and (?(d)(?!)) rejects a '/' while a bracket is open. Example: dn "a/b/c-[x/y]"
        // gives "c-[x/y]"; a dn with no such '/' comes back unchanged.
        if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
        // Children are written after all attributes and before the end tag, so they nest inside
        // this element; the same option is passed down to them.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    static Dictionary<string, int> propertyIndex = null;

    /// <summary>
    /// Reads attributes first, then child elements; Acihandle goes to SetHandle here and to each
    /// child's load.
    /// </summary>
    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null) {
        // IsEmptyElement has to be read now: once MoveToNextAttribute moves the reader onto an
        // attribute, IsEmptyElement reports false. A later check would send an empty element into
        // the child loop.
        bool empty = r.IsEmptyElement;

        SetHandle(Acihandle);
        // Each attribute name selects a field. The switch runs inside try so that one bad
        // attribute does not stop the rest from loading.
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                  case "childAction":
                    childAction = r.Value;
                    break;
                  case "cnt":
                    cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                  case "dn":
                    dn = r.Value;
                    break;
                  case "index":
                    index = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                  case "lastCollOffset":
                    lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "modTs":
                    modTs = r.Value;
                    break;
                  case "persTAvg":
                    persTAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "persTCum":
                    persTCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "persTMax":
                    persTMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "persTMin":
                    persTMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "persTPer":
                    persTPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "persTRate":
                    persTRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                  case "persTSpct":
                    persTSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                  case "persTThr":
                    persTThr = r.Value;
                    break;
                  case "persTTr":
                    persTTr = System.Xml.XmlConvert.ToInt32(r.Value);
                    break;
                  case "repIntvEnd":
                    repIntvEnd = r.Value;
                    break;
                  case "repIntvStart":
                    repIntvStart = r.Value;
                    break;
                  case "replTAvg":
                    replTAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "replTCum":
                    replTCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "replTMax":
                    replTMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "replTMin":
                    replTMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "replTPer":
                    replTPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "replTRate":
                    replTRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                  case "replTSpct":
                    replTSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                  case "replTThr":
                    replTThr = r.Value;
                    break;
                  case "replTTr":
                    replTTr = System.Xml.XmlConvert.ToInt32(r.Value);
                    break;
                  case "rn":
                    // Deriving rn from dn works only if dn was read earlier in attribute order. If
                    // rn comes first, dn still holds its previous value (null on a new object), so
                    // an empty rn stays empty.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                  case "status":
                    status = r.Value;
                    break;
                  default:
                    // Unknown attributes are kept rather than dropped, keyed by the name after
                    // Utils.FirstCharUpper.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch
            {
                // Any exception from the switch ends here, whether from a failed XmlConvert parse
                // or from the Add in the default case. The field keeps its earlier value, and the
                // raw text is stored through the indexer, which assigns rather than adds.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                continue;
            }
        }
        // An element written as <x .../> has no children and no end tag, so reading on would
        // consume nodes that belong to the parent.
        if (empty) { return; }
        // Reads until this element's end tag, skipping text, comments and whitespace. Each child
        // element is built by ClassFactory from its element name.
        while (r.Read()){
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                return;}
            if (r.NodeType != System.Xml.XmlNodeType.Element) {
                continue; }
            AciBase childMo = ClassFactory.CreateObject(r.Name) ;
            // The child is added to the list before it loads, so it is in the list even if its
            // LoadFromXml throws part way.
            child.Add(childMo);
             // The child's LoadFromXml stops on its own end tag, or stops at once if the child is
             // empty. The next Read here then moves to the following sibling, so the EndElement
             // check only meets this element's closing tag.
             childMo.LoadFromXml(r, Acihandle);
            continue;
        }
    }
    

	public override string MakeRn() {
		// For example, index 5 gives "HDinfraReplicaStats1d-5", the form Meta gives as
		// "HDinfraReplicaStats1d-{index}".
		return string.Format("HDinfraReplicaStats1d-{0}", index.ToString());
	}
	
    public string MakePDn() {
		// With no format arguments, string.Format returns "None" as it is, so the result never
		// depends on any field.
		return string.Format("None");
	}
	
 
    /// <summary>
    /// Holds the same two privileges passed to Meta, but as a separate array, so a change to one is
    /// not seen in the other.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin", "fabric-equipment" };
    /// <summary>
    /// Ties together the class name, the XML element name, the rn pattern, the version, OutputOnly
    /// access, the privileges and the property metas in attribute order. childAction has no entry
    /// in this list.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("InfraReplicaStatsHist1d", "infraReplicaStatsHist1d", "HDinfraReplicaStats1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin", "fabric-equipment" }, new AciPropertyMeta[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PersTAvgMeta, PersTCumMeta, PersTMaxMeta, PersTMinMeta, PersTPerMeta, PersTRateMeta, PersTSpctMeta, PersTThrMeta, PersTTrMeta, RepIntvEndMeta, RepIntvStartMeta, ReplTAvgMeta, ReplTCumMeta, ReplTMaxMeta, ReplTMinMeta, ReplTPerMeta, ReplTRateMeta, ReplTSpctMeta, ReplTThrMeta, ReplTTrMeta, RnMeta, StatusMeta });
    /// <summary>
    /// 0b1111 is 15, the four low bits; MarkDirty copies it into dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0b1111;
}
}
