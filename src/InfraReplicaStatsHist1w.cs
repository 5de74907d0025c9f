/*
 * Models one read-only statistics record with two parallel groups of counters, persT… and replT…,
 * each holding an average, cumulative, max, min, periodic, rate, spct, thr and tr value, plus the
 * bounds of a reporting interval. LoadFromXml fills the private fields from an element's
 * attributes and builds child objects from its nested elements through ClassFactory. WriteXml
 * turns the same state back into an element. MakeRn derives the relative name from index alone.
 * The static AciPropertyMeta fields describe each property, and all of them are gathered into Meta
 * at the end.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
public class InfraReplicaStatsHist1w : ManagedObject
{

    /// <summary>
    /// These fields have getters but no setters, so LoadFromXml is the only code shown that assigns
    /// them. On a freshly built object the numbers stay zero and the strings stay null until an
    /// attribute supplies them.
    /// </summary>
    private string childAction;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt16, so a text value above 65535 throws an OverflowException in
    /// LoadFromXml, and this field keeps its old value.
    /// </summary>
    private ushort cnt;
    private ushort index;
    private uint lastCollOffset;
    private string modTs;
    private uint persTAvg;
    private uint persTCum;
    private uint persTMax;
    private uint persTMin;
    private uint persTPer;
    /// <summary>
    /// The two rate fields are the only doubles. XmlConvert reads and writes them in invariant
    /// form, including INF, -INF and NaN.
    /// </summary>
    private double persTRate;
    private ushort persTSpct;
    /// <summary>
    /// Kept as raw text rather than parsed. PersTThrMeta gives its allowed shape as a
    /// comma-separated list of fixed tokens.
    /// </summary>
    private string persTThr;
    /// <summary>
    /// The two tr fields are signed ints, unlike the other counters, so they can hold negative
    /// values.
    /// </summary>
    private int persTTr;
    private string repIntvEnd;
    private string repIntvStart;
    private uint replTAvg;
    private uint replTCum;
    private uint replTMax;
    private uint replTMin;
    private uint replTPer;
    private double replTRate;
    private ushort replTSpct;
    private string replTThr;
    private int replTTr;
    /// <summary>
    /// 15 is binary 1111. MarkDirty assigns it, so the lowest four bits of dirtyMask0 are set and
    /// any higher bits are cleared.
    /// </summary>
    private const uint FLD_MASK0 = 15u;

    public InfraReplicaStatsHist1w()
    {

    }

    /// <summary>
    /// Links both ways: the parent is recorded on this object first, and this object is then added
    /// to the parent's collection.
    /// </summary>
    public InfraReplicaStatsHist1w(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// protected internal, so it can be read only inside this assembly or from a subclass, although
    /// WriteXml still writes it out.
    /// </summary>
    protected internal string ChildAction
    {
        get { return childAction; }
    }

    public ushort Cnt
    {
        get { return cnt; }
    }

    public ushort Index
    {
        get { return index; }
    }

    public uint LastCollOffset
    {
        get { return lastCollOffset; }
    }

    public string ModTs
    {
        get { return modTs; }
    }

    public uint PersTAvg
    {
        get { return persTAvg; }
    }

    public uint PersTCum
    {
        get { return persTCum; }
    }

    public uint PersTMax
    {
        get { return persTMax; }
    }

    public uint PersTMin
    {
        get { return persTMin; }
    }

    public uint PersTPer
    {
        get { return persTPer; }
    }

    public double PersTRate
    {
        get { return persTRate; }
    }

    public ushort PersTSpct
    {
        get { return persTSpct; }
    }

    public string PersTThr
    {
        get { return persTThr; }
    }

    public int PersTTr
    {
        get { return persTTr; }
    }

    public string RepIntvEnd
    {
        get { return repIntvEnd; }
    }

    public string RepIntvStart
    {
        get { return repIntvStart; }
    }

    public uint ReplTAvg
    {
        get { return replTAvg; }
    }

    public uint ReplTCum
    {
        get { return replTCum; }
    }

    public uint ReplTMax
    {
        get { return replTMax; }
    }

    public uint ReplTMin
    {
        get { return replTMin; }
    }

    public uint ReplTPer
    {
        get { return replTPer; }
    }

    public double ReplTRate
    {
        get { return replTRate; }
    }

    public ushort ReplTSpct
    {
        get { return replTSpct; }
    }

    public string ReplTThr
    {
        get { return replTThr; }
    }

    public int ReplTTr
    {
        get { return replTTr; }
    }

    /// <summary>
    /// The explicit cast throws InvalidCastException when mo is not an AciBase, and in that case
    /// nothing is added.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
       child.Add((AciBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
        // Uses the same element name that Meta records as this class's XML name, so output from
        // this overload can be read back by a loader keyed on that name.
        WriteXml(w, "infraReplicaStatsHist1w", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
        // With the Dirty option on an object that reports no changes, nothing is written, not even
        // an empty element.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);

        // Every attribute is guarded by WriteXmlOption.All. A dirty object written with the Dirty
        // option, or with any other option, therefore produces a bare element that holds only its
        // children.
        if(option == WriteXmlOption.All){w.WriteAttributeString("childAction", childAction);}
        // XmlConvert formats numbers independently of the current culture, which keeps them
        // readable by the XmlConvert.To… calls in LoadFromXml.
        if(option == WriteXmlOption.All){w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));}
        if(option == WriteXmlOption.All){w.WriteAttributeString("dn", dn);}
        if(option == WriteXmlOption.All){w.WriteAttributeString("index", XmlConvert.ToString(index));}
        if(option == WriteXmlOption.All){w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));}
        if(option == WriteXmlOption.All){w.WriteAttributeString("modTs", modTs);}
        if(option == WriteXmlOption.All){w.WriteAttributeString("persTAvg", XmlConvert.ToString(persTAvg));}
        if(option == WriteXmlOption.All){w.WriteAttributeString("persTCum", XmlConvert.ToString(persTCum));}
        if(option == WriteXmlOption.All){w.WriteAttributeString("persTMax", XmlConvert.ToString(persTMax));}
        if(option == WriteXmlOption.All){w.WriteAttributeString("persTMin", XmlConvert.ToString(persTMin));}
        if(option == WriteXmlOption.All){w.WriteAttributeString("persTPer", XmlConvert.ToString(persTPer));}
        if(option == WriteXmlOption.All){w.WriteAttributeString("persTRate", XmlConvert.ToString(persTRate));}
        if(option == WriteXmlOption.All){w.WriteAttributeString("persTSpct", XmlConvert.ToString(persTSpct));}
        if(option == WriteXmlOption.All){w.WriteAttributeString("persTThr", persTThr);}
        if(option == WriteXmlOption.All){w.WriteAttributeString("persTTr", XmlConvert.ToString(persTTr));}
        if(option == WriteXmlOption.All){w.WriteAttributeString("repIntvEnd", repIntvEnd);}
        if(option == WriteXmlOption.All){w.WriteAttributeString("repIntvStart", repIntvStart);}
        if(option == WriteXmlOption.All){w.WriteAttributeString("replTAvg", XmlConvert.ToString(replTAvg));}
        if(option == WriteXmlOption.All){w.WriteAttributeString("replTCum", XmlConvert.ToString(replTCum));}
        if(option == WriteXmlOption.All){w.WriteAttributeString("replTMax", XmlConvert.ToString(replTMax));}
        if(option == WriteXmlOption.All){w.WriteAttributeString("replTMin", XmlConvert.ToString(replTMin));}
        if(option == WriteXmlOption.All){w.WriteAttributeString("replTPer", XmlConvert.ToString(replTPer));}
        if(option == WriteXmlOption.All){w.WriteAttributeString("replTRate", XmlConvert.ToString(replTRate));}
        if(option == WriteXmlOption.All){w.WriteAttributeString("replTSpct", XmlConvert.ToString(replTSpct));}
        if(option == WriteXmlOption.All){w.WriteAttributeString("replTThr", replTThr);}
        if(option == WriteXmlOption.All){w.WriteAttributeString("replTTr", XmlConvert.ToString(replTTr));}
        // When rn is empty and dn is not, the regex strips dn up to and including its last slash
        // that is outside square brackets. The balancing group d counts open brackets, and the
        // conditional rejects any slash seen while d is open. Example:
        // "a/b-[x/y]/HDinfraReplicaStats1w-5" gives "HDinfraReplicaStats1w-5". A dn with no
        // top-level slash does not match and is written unchanged. The rn field itself is not
        // updated.
        if(option == WriteXmlOption.All){w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);}
        if(option == WriteXmlOption.All){w.WriteAttributeString("status", status);}
        // Children are written only after all attributes, because XmlWriter accepts attributes
        // only before an element's content.
        childWriteXml(w,option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read before the attribute loop, because once the reader moves onto an attribute node
        // IsEmptyElement reports false.
        bool isEmptyTag = r.IsEmptyElement;
        // The handle is set before any parsing and is passed again to every child at the end of
        // this method, so the whole subtree shares it.
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute())
        {
            // A FormatException or OverflowException from any conversion lands in the catch below.
            // Example: cnt="70000" overflows a ushort, so xtraProperty["Cnt"] becomes "70000" and
            // cnt keeps its previous value.
            try{
                switch(r.Name)
                {
                    case "childAction" : childAction = r.Value; break;
                    case "cnt" : cnt = XmlConvert.ToUInt16(r.Value); break;
                    case "dn" : dn = r.Value; break;
                    case "index" : index = XmlConvert.ToUInt16(r.Value); break;
                    case "lastCollOffset" : lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
                    case "modTs" : modTs = r.Value; break;
                    case "persTAvg" : persTAvg = XmlConvert.ToUInt32(r.Value); break;
                    case "persTCum" : persTCum = XmlConvert.ToUInt32(r.Value); break;
                    case "persTMax" : persTMax = XmlConvert.ToUInt32(r.Value); break;
                    case "persTMin" : persTMin = XmlConvert.ToUInt32(r.Value); break;
                    case "persTPer" : persTPer = XmlConvert.ToUInt32(r.Value); break;
                    case "persTRate" : persTRate = XmlConvert.ToDouble(r.Value); break;
                    case "persTSpct" : persTSpct = XmlConvert.ToUInt16(r.Value); break;
                    case "persTThr" : persTThr = r.Value; break;
                    case "persTTr" : persTTr = XmlConvert.ToInt32(r.Value); break;
                    case "repIntvEnd" : repIntvEnd = r.Value; break;
                    case "repIntvStart" : repIntvStart = r.Value; break;
                    case "replTAvg" : replTAvg = XmlConvert.ToUInt32(r.Value); break;
                    case "replTCum" : replTCum = XmlConvert.ToUInt32(r.Value); break;
                    case "replTMax" : replTMax = XmlConvert.ToUInt32(r.Value); break;
                    case "replTMin" : replTMin = XmlConvert.ToUInt32(r.Value); break;
                    case "replTPer" : replTPer = XmlConvert.ToUInt32(r.Value); break;
                    case "replTRate" : replTRate = XmlConvert.ToDouble(r.Value); break;
                    case "replTSpct" : replTSpct = XmlConvert.ToUInt16(r.Value); break;
                    case "replTThr" : replTThr = r.Value; break;
                    case "replTTr" : replTTr = XmlConvert.ToInt32(r.Value); break;
                    // An empty rn is derived from whatever dn holds at this moment. This works as
                    // intended only when the dn attribute comes earlier in the element. Otherwise
                    // it uses a dn from an earlier load, or none.
                    case "rn" : rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "status" : status = r.Value; break;
                    default :
                    // Unknown attribute names are kept rather than dropped, under the name with
                    // its first letter upper-cased, such as "fooBar" becoming "FooBar".
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break; // Add property to XtraProperty Dictionary and break.
                }
            }catch(Exception){
                // Uses the indexer, so it overwrites instead of failing. It also stores the value
                // if the Add above throws, for instance on a key already present.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag, so the method returns right after
        // its attributes.
        if (isEmptyTag)
        {
            return;
        } 
        // Each nested element is loaded by its own LoadFromXml before this loop reads on. The
        // first EndElement the loop itself meets ends the method.
        while(r.Read())
        {
            if(r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            // Text, whitespace, comments and other non-element nodes between children are skipped.
            if(r.NodeType != XmlNodeType.Element)
            {
                continue;
            }
            // The element's local name picks the type to create. The child is added to the list
            // before it loads, so it is kept even if its own parsing stops early.
            AciBase vmo = ClassFactory.CreateObject(r.Name);
            child.Add(vmo);
            vmo.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn()
    {
        // Example: index 5 gives "HDinfraReplicaStats1w-5", which fits the naming pattern
        // "HDinfraReplicaStats1w-{index}" given in Meta.
        return string.Format("HDinfraReplicaStats1w-{0}", index.ToString());
    }
    public string MakePDn()
    {
        // string.Format with no arguments returns its format string, so this always yields the
        // literal "None".
        return string.Format("None");
    }

    /// <summary>
    /// Holds the same two privilege strings that Meta receives as its privilege list.
    /// </summary>
    public static string[] AccessPrivilege = new string[]{"admin", "fabric-equipment"};
    
    /// <summary>
    /// Arguments run: property name, XML attribute name, CLR type, version, access type, three
    /// optional values, then two string arrays. In this entry the three optional values are all
    /// null.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta
    ("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    null, null, null,
    new string[]{}, new string[]{"0-4294967295"});


    /// <summary>
    /// Unlike the numeric entries, this one fills the first two optional slots with 0u and 256u.
    /// RnMeta does the same.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta
    ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    0u, 256u, null,
    new string[]{}, new string[]{"0-4294967295"});


    /// <summary>
    /// The only entry with AccessType.Naming. It describes index, the one value MakeRn builds the
    /// relative name from.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta
    ("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
    null, null, null,
    new string[]{}, new string[]{"0-4294967295"});


    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta
    ("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    null, null, null,
    new string[]{}, new string[]{"0-4294967295"});


    /// <summary>
    /// The third optional slot holds a timestamp pattern: four-digit year, month, day, "T", hours,
    /// minutes and seconds, then an optional three-digit fraction and an optional "+hh:mm" offset.
    /// This is also the only entry whose first string array is not empty.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta
    ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
    new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});


    public static readonly AciPropertyMeta PersTAvgMeta = new AciPropertyMeta
    ("PersTAvg", "persTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    null, null, null,
    new string[]{}, new string[]{"0-4294967295"});


    public static readonly AciPropertyMeta PersTCumMeta = new AciPropertyMeta
    ("PersTCum", "persTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    null, null, null,
    new string[]{}, new string[]{"0-4294967295"});


    public static readonly AciPropertyMeta PersTMaxMeta = new AciPropertyMeta
    ("PersTMax", "persTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    null, null, null,
    new string[]{}, new string[]{"0-4294967295"});


    public static readonly AciPropertyMeta PersTMinMeta = new AciPropertyMeta
    ("PersTMin", "persTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    null, null, null,
    new string[]{}, new string[]{"0-4294967295"});


    public static readonly AciPropertyMeta PersTPerMeta = new AciPropertyMeta
    ("PersTPer", "persTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    null, null, null,
    new string[]{}, new string[]{"0-4294967295"});


    public static readonly AciPropertyMeta PersTRateMeta = new AciPropertyMeta
    ("PersTRate", "persTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    null, null, null,
    new string[]{}, new string[]{"0-4294967295"});


    public static readonly AciPropertyMeta PersTSpctMeta = new AciPropertyMeta
    ("PersTSpct", "persTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    null, null, null,
    new string[]{}, new string[]{"0-4294967295"});


    /// <summary>
    /// The pattern allows up to 57 "token," groups followed by at most one more token, all drawn
    /// from one fixed list.
    /// </summary>
    public static readonly AciPropertyMeta PersTThrMeta = new AciPropertyMeta
    ("PersTThr", "persTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
    new string[]{}, new string[]{"0-4294967295"});


    /// <summary>
    /// Declared as typeof(int), matching the signed field and the XmlConvert.ToInt32 parsing.
    /// </summary>
    public static readonly AciPropertyMeta PersTTrMeta = new AciPropertyMeta
    ("PersTTr", "persTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    null, null, null,
    new string[]{}, new string[]{"0-4294967295"});


    /// <summary>
    /// Uses the same timestamp pattern as ModTsMeta, and RepIntvStartMeta below repeats it.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta
    ("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
    new string[]{}, new string[]{"0-4294967295"});


    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta
    ("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
    new string[]{}, new string[]{"0-4294967295"});


    /// <summary>
    /// The replT entries mirror the persT entries one for one, in the same order and with the same
    /// types and access.
    /// </summary>
    public static readonly AciPropertyMeta ReplTAvgMeta = new AciPropertyMeta
    ("ReplTAvg", "replTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    null, null, null,
    new string[]{}, new string[]{"0-4294967295"});


    public static readonly AciPropertyMeta ReplTCumMeta = new AciPropertyMeta
    ("ReplTCum", "replTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    null, null, null,
    new string[]{}, new string[]{"0-4294967295"});


    public static readonly AciPropertyMeta ReplTMaxMeta = new AciPropertyMeta
    ("ReplTMax", "replTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    null, null, null,
    new string[]{}, new string[]{"0-4294967295"});


    public static readonly AciPropertyMeta ReplTMinMeta = new AciPropertyMeta
    ("ReplTMin", "replTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    null, null, null,
    new string[]{}, new string[]{"0-4294967295"});


    public static readonly AciPropertyMeta ReplTPerMeta = new AciPropertyMeta
    ("ReplTPer", "replTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    null, null, null,
    new string[]{}, new string[]{"0-4294967295"});


    public static readonly AciPropertyMeta ReplTRateMeta = new AciPropertyMeta
    ("ReplTRate", "replTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    null, null, null,
    new string[]{}, new string[]{"0-4294967295"});


    public static readonly AciPropertyMeta ReplTSpctMeta = new AciPropertyMeta
    ("ReplTSpct", "replTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    null, null, null,
    new string[]{}, new string[]{"0-4294967295"});


    /// <summary>
    /// Allows the same token list and the same count limits as PersTThrMeta.
    /// </summary>
    public static readonly AciPropertyMeta ReplTThrMeta = new AciPropertyMeta
    ("ReplTThr", "replTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
    new string[]{}, new string[]{"0-4294967295"});


    public static readonly AciPropertyMeta ReplTTrMeta = new AciPropertyMeta
    ("ReplTTr", "replTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    null, null, null,
    new string[]{}, new string[]{"0-4294967295"});


    /// <summary>
    /// Shares DnMeta's 0u and 256u optional values. WriteXml can derive this value from dn when rn
    /// is empty.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta
    ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
    0u, 256u, null,
    new string[]{}, new string[]{"0-4294967295"});


    /// <summary>
    /// The only ReadWrite entry. Its pattern allows up to three comma-separated words, each one of
    /// created, modified or deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta
    ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
    null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
    new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Combines the class name, XML name, naming pattern, version, OutputOnly access, privileges
    /// and 27 property entries. childAction is read and written but has no entry in this list.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("InfraReplicaStatsHist1w", "infraReplicaStatsHist1w", "HDinfraReplicaStats1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "fabric-equipment"}, new AciPropertyMeta[]{CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PersTAvgMeta, PersTCumMeta, PersTMaxMeta, PersTMinMeta, PersTPerMeta, PersTRateMeta, PersTSpctMeta, PersTThrMeta, PersTTrMeta, RepIntvEndMeta, RepIntvStartMeta, ReplTAvgMeta, ReplTCumMeta, ReplTMaxMeta, ReplTMinMeta, ReplTPerMeta, ReplTRateMeta, ReplTSpctMeta, ReplTThrMeta, ReplTTrMeta, RnMeta, StatusMeta});

    }
}
