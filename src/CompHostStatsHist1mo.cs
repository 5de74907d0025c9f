/*
 * Holds one set of CPU and memory usage figures (count, average, minimum, maximum, spct, thr and
 * tr values, a collection offset and a reporting interval) that is filled from an XML element and
 * written back as one. LoadFromXml copies each attribute into a private field and stores unknown
 * or unparsable attributes in xtraProperty instead. It then builds nested child objects by element
 * name. WriteXml emits the same attributes followed by the children. The fields are exposed only
 * through getters, and the static meta objects describe each property and the class itself, with
 * MakeRn deriving the relative name from index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
public class CompHostStatsHist1mo : ManagedObject {
    public CompHostStatsHist1mo() :
        base() {
        }
    /// <summary>
    /// Links the new object to pMo in both directions: it records pMo as its parent first, then
    /// asks pMo to add it as a child. pMo must not be null, because its AddManagedObject is called.
    /// </summary>
    public CompHostStatsHist1mo(ManagedObject pMo) { 
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    private string childAction;
    /// <summary>
    /// Overwrites dirtyMask0 with the whole FLD_MASK0 value instead of OR-ing bits in, so any mask
    /// set earlier is replaced.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    /// childAction is set only by LoadFromXml and written back by WriteXml, and this getter is
    /// reachable only from derived types or the same assembly.
    /// </summary>
    protected internal string ChildAction {
        get { return childAction; }
    }

    /// <summary>
    /// The field types match the parsers in LoadFromXml. cnt, index and the two spct fields are
    /// 16-bit unsigned, so an XML value such as 70000 overflows, the field keeps its previous
    /// value, and the text lands in xtraProperty.
    /// </summary>
    private ushort cnt;
    public ushort Cnt {
        get { return cnt; }
    }

    private ulong cpuUsageAvg;
    public ulong CpuUsageAvg {
        get { return cpuUsageAvg; }
    }

    private ulong cpuUsageMax;
    public ulong CpuUsageMax {
        get { return cpuUsageMax; }
    }

    private ulong cpuUsageMin;
    public ulong CpuUsageMin {
        get { return cpuUsageMin; }
    }

    private ushort cpuUsageSpct;
    public ushort CpuUsageSpct {
        get { return cpuUsageSpct; }
    }

    private string cpuUsageThr;
    public string CpuUsageThr {
        get { return cpuUsageThr; }
    }

    /// <summary>
    /// cpuUsageTr and memUsageTr are the only signed statistics, read with ToInt64. They accept a
    /// value like -5, which the unsigned avg, min and max parsers would reject.
    /// </summary>
    private long cpuUsageTr;
    public long CpuUsageTr {
        get { return cpuUsageTr; }
    }

    private ushort index;
    public ushort Index {
        get { return index; }
    }

    private uint lastCollOffset;
    public uint LastCollOffset {
        get { return lastCollOffset; }
    }

    private ulong memUsageAvg;
    public ulong MemUsageAvg {
        get { return memUsageAvg; }
    }

    private ulong memUsageMax;
    public ulong MemUsageMax {
        get { return memUsageMax; }
    }

    private ulong memUsageMin;
    public ulong MemUsageMin {
        get { return memUsageMin; }
    }

    private ushort memUsageSpct;
    public ushort MemUsageSpct {
        get { return memUsageSpct; }
    }

    private string memUsageThr;
    public string MemUsageThr {
        get { return memUsageThr; }
    }

    private long memUsageTr;
    public long MemUsageTr {
        get { return memUsageTr; }
    }

    private string modTs;
    public string ModTs {
        get { return modTs; }
    }

    private string repIntvEnd;
    public string RepIntvEnd {
        get { return repIntvEnd; }
    }

    private string repIntvStart;
    public string RepIntvStart {
        get { return repIntvStart; }
    }

    /// <summary>
    /// The cast requires mo to derive from AciBase, otherwise an InvalidCastException is thrown
    /// before anything is added to child.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }
    /// <summary>
    /// Writes under the element name compHostStatsHist1mo, the same XML name that Meta declares for
    /// this class.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "compHostStatsHist1mo", option);
    }
    /// <summary>
    /// In Dirty mode the element is written only when IsDirty reports true, and even then it
    /// carries no attributes, just the children's output between its start and end tags. Every
    /// attribute is written only when option is All.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;
        w.WriteStartElement(localName);
        // Numeric fields go through XmlConvert.ToString, which formats without regard to the
        // current culture, so LoadFromXml's XmlConvert parsers can read them back.
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction  );
        if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt)  );
        if (option == WriteXmlOption.All) w.WriteAttributeString("cpuUsageAvg", System.Xml.XmlConvert.ToString(cpuUsageAvg)  );
        if (option == WriteXmlOption.All) w.WriteAttributeString("cpuUsageMax", System.Xml.XmlConvert.ToString(cpuUsageMax)  );
        if (option == WriteXmlOption.All) w.WriteAttributeString("cpuUsageMin", System.Xml.XmlConvert.ToString(cpuUsageMin)  );
        if (option == WriteXmlOption.All) w.WriteAttributeString("cpuUsageSpct", System.Xml.XmlConvert.ToString(cpuUsageSpct)  );
        if (option == WriteXmlOption.All) w.WriteAttributeString("cpuUsageThr", cpuUsageThr  );
        if (option == WriteXmlOption.All) w.WriteAttributeString("cpuUsageTr", System.Xml.XmlConvert.ToString(cpuUsageTr)  );
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn  );
        if (option == WriteXmlOption.All) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index)  );
        if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset)  );
        if (option == WriteXmlOption.All) w.WriteAttributeString("memUsageAvg", System.Xml.XmlConvert.ToString(memUsageAvg)  );
        if (option == WriteXmlOption.All) w.WriteAttributeString("memUsageMax", System.Xml.XmlConvert.ToString(memUsageMax)  );
        if (option == WriteXmlOption.All) w.WriteAttributeString("memUsageMin", System.Xml.XmlConvert.ToString(memUsageMin)  );
        if (option == WriteXmlOption.All) w.WriteAttributeString("memUsageSpct", System.Xml.XmlConvert.ToString(memUsageSpct)  );
        if (option == WriteXmlOption.All) w.WriteAttributeString("memUsageThr", memUsageThr  );
        if (option == WriteXmlOption.All) w.WriteAttributeString("memUsageTr", System.Xml.XmlConvert.ToString(memUsageTr)  );
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs  );
        if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd  );
        if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart  );
        // When rn is empty but dn is set, the regex strips everything up to the last slash that
        // lies outside square brackets. The balancing group d counts open brackets, and the
        // conditional rejects a slash while any are open. For example, "uni/tn-[a/b]" gives
        // "tn-[a/b]" and "a/b/c" gives "c".
        if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn  );
        if (option == WriteXmlOption.All) w.WriteAttributeString("status", status  );
        // Children are written after all attributes because XmlWriter accepts attributes only
        // before any child content of the element. The same option is passed down to them.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    /// <summary>
    /// Reads attributes first, then child elements, leaving the reader on this element's end tag
    /// or, for an empty element, on its last attribute. The handle is set before parsing so it can
    /// be passed to every child.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
        // IsEmptyElement must be read here, while the reader is still on the element, because once
        // MoveToNextAttribute runs the reader sits on an attribute node and the property no longer
        // describes the element.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle) ;
        // Each attribute is handled in its own try, so one bad value does not stop the remaining
        // attributes from loading.
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case  "childAction"  :  this.childAction = r.Value;   break;             
                    case  "cnt"  :  this.cnt = XmlConvert.ToUInt16(r.Value);   break;             
                    case  "cpuUsageAvg"  :  this.cpuUsageAvg = XmlConvert.ToUInt64(r.Value);   break;             
                    case  "cpuUsageMax"  :  this.cpuUsageMax = XmlConvert.ToUInt64(r.Value);   break;             
                    case  "cpuUsageMin"  :  this.cpuUsageMin = XmlConvert.ToUInt64(r.Value);   break;             
                    case  "cpuUsageSpct"  :  this.cpuUsageSpct = XmlConvert.ToUInt16(r.Value);   break;             
                    case  "cpuUsageThr"  :  this.cpuUsageThr = r.Value;   break;             
                    case  "cpuUsageTr"  :  this.cpuUsageTr = XmlConvert.ToInt64(r.Value);   break;             
                    case  "dn"  :  this.dn = r.Value;   break;             
                    case  "index"  :  this.index = XmlConvert.ToUInt16(r.Value);   break;             
                    case  "lastCollOffset"  :  this.lastCollOffset = XmlConvert.ToUInt32(r.Value);   break;             
                    case  "memUsageAvg"  :  this.memUsageAvg = XmlConvert.ToUInt64(r.Value);   break;             
                    case  "memUsageMax"  :  this.memUsageMax = XmlConvert.ToUInt64(r.Value);   break;             
                    case  "memUsageMin"  :  this.memUsageMin = XmlConvert.ToUInt64(r.Value);   break;             
                    case  "memUsageSpct"  :  this.memUsageSpct = XmlConvert.ToUInt16(r.Value);   break;             
                    case  "memUsageThr"  :  this.memUsageThr = r.Value;   break;             
                    case  "memUsageTr"  :  this.memUsageTr = XmlConvert.ToInt64(r.Value);   break;             
                    case  "modTs"  :  this.modTs = r.Value;   break;             
                    case  "repIntvEnd"  :  this.repIntvEnd = r.Value;   break;             
                    case  "repIntvStart"  :  this.repIntvStart = r.Value;   break;             
                    // The fallback uses whatever dn holds at this moment. It therefore only
                    // derives rn from the incoming dn if the dn attribute came earlier in the
                    // element, and otherwise it uses the dn already on the object.
                    case  "rn"  :  this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;   break;             
                    case  "status"  :  this.status = r.Value;   break;             
                    // Attribute names without a field are kept under the name with its first
                    // letter upper-cased, for example "fooBar" becomes "FooBar".
                    default  :  xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
            } catch {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no children and no end tag, so reading further would consume the
        // parent's following content.
        if (empty) {
            return;
        }
        // Text, whitespace, comments and other non-element nodes are skipped. The first EndElement
        // reached is taken as this element's own, which holds as long as each child's LoadFromXml
        // reads through its own end tag, as this method does.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                break;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // The child is added to the list before it is loaded, so it is kept even if its own
            // LoadFromXml throws partway.
            AciBase pMo = ClassFactory.CreateObject(r.Name);
            child.Add(pMo);
            pMo.LoadFromXml(r, Acihandle);
        }
    }
    /// <summary>
    /// Builds the name from index alone, matching the pattern "HDcompHostStats1mo-{index}" in Meta.
    /// For example, index 3 gives "HDcompHostStats1mo-3".
    /// </summary>
    public override string MakeRn() {
        return string.Format("HDcompHostStats1mo-{0}", index.ToString());
    }
    /// <summary>
    /// Returns the literal text "None" and does not use any field.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }
    /// <summary>
    /// Lists the same single privilege that Meta is given.
    /// </summary>
    public static string[] AccessPrivilege = {"admin"};
    /// <summary>
    /// Each meta entry pairs the property name with its XML attribute name and .NET type. All
    /// entries except Index and Status are marked ReadOnly.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta( "Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[] {"0-4294967295"}) ;
    public static readonly AciPropertyMeta CpuUsageAvgMeta = new AciPropertyMeta( "CpuUsageAvg", "cpuUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[] {"0-4294967295"}) ;
    public static readonly AciPropertyMeta CpuUsageMaxMeta = new AciPropertyMeta( "CpuUsageMax", "cpuUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[] {"0-4294967295"}) ;
    public static readonly AciPropertyMeta CpuUsageMinMeta = new AciPropertyMeta( "CpuUsageMin", "cpuUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[] {"0-4294967295"}) ;
    public static readonly AciPropertyMeta CpuUsageSpctMeta = new AciPropertyMeta( "CpuUsageSpct", "cpuUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[] {"0-4294967295"}) ;
    /// <summary>
    /// The pattern accepts a comma-separated list of the named values: up to 57 names, each
    /// followed by a comma, then at most one final name without a comma.
    /// </summary>
    public static readonly AciPropertyMeta CpuUsageThrMeta = new AciPropertyMeta( "CpuUsageThr", "cpuUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[] {"0-4294967295"}) ;
    public static readonly AciPropertyMeta CpuUsageTrMeta = new AciPropertyMeta( "CpuUsageTr", "cpuUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[] {"0-4294967295"}) ;
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta( "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{},  new string[] {"0-4294967295"}) ;
    /// <summary>
    /// Index is the only property with Naming access, and it is the value MakeRn places in the
    /// relative name.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta( "Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{},  new string[] {"0-4294967295"}) ;
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta( "LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[] {"0-4294967295"}) ;
    public static readonly AciPropertyMeta MemUsageAvgMeta = new AciPropertyMeta( "MemUsageAvg", "memUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[] {"0-4294967295"}) ;
    public static readonly AciPropertyMeta MemUsageMaxMeta = new AciPropertyMeta( "MemUsageMax", "memUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[] {"0-4294967295"}) ;
    public static readonly AciPropertyMeta MemUsageMinMeta = new AciPropertyMeta( "MemUsageMin", "memUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[] {"0-4294967295"}) ;
    public static readonly AciPropertyMeta MemUsageSpctMeta = new AciPropertyMeta( "MemUsageSpct", "memUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[] {"0-4294967295"}) ;
    public static readonly AciPropertyMeta MemUsageThrMeta = new AciPropertyMeta( "MemUsageThr", "memUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[] {"0-4294967295"}) ;
    public static readonly AciPropertyMeta MemUsageTrMeta = new AciPropertyMeta( "MemUsageTr", "memUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{},  new string[] {"0-4294967295"}) ;
    /// <summary>
    /// Timestamps take the form year-month-dayThour:minute:second, with optional three-digit
    /// fractional seconds and an optional +hh:mm offset. Month runs 01 to 12 and hour 00 to 23.
    /// modTs also lists "defaultValue" and "never" as extra values.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","never"}, new string[] {"0-4294967295"}) ;
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta( "RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[] {"0-4294967295"}) ;
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta( "RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[] {"0-4294967295"}) ;
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta( "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{},  new string[] {"0-4294967295"}) ;
    /// <summary>
    /// Status is the only ReadWrite property. Its pattern allows up to three comma-separated
    /// entries drawn from created, modified and deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta( "Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[] {"0-4294967295"}) ;
    /// <summary>
    /// MarkDirty copies this constant into dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0x000f;
    private static Dictionary<string, int> propertyIndex = null;
    /// <summary>
    /// The property list covers every attribute that WriteXml emits except childAction, in the same
    /// alphabetical order, and the rn pattern matches MakeRn's format.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("CompHostStatsHist1mo", "compHostStatsHist1mo", "HDcompHostStats1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] {
         CntMeta,
         CpuUsageAvgMeta,
         CpuUsageMaxMeta,
         CpuUsageMinMeta,
         CpuUsageSpctMeta,
         CpuUsageThrMeta,
         CpuUsageTrMeta,
         DnMeta,
         IndexMeta,
         LastCollOffsetMeta,
         MemUsageAvgMeta,
         MemUsageMaxMeta,
         MemUsageMinMeta,
         MemUsageSpctMeta,
         MemUsageThrMeta,
         MemUsageTrMeta,
         ModTsMeta,
         RepIntvEndMeta,
         RepIntvStartMeta,
         RnMeta,
         StatusMeta,
         }
    );
}
}
