/*
 * Mirrors one XML element holding two parallel families of drop and error values into typed fields
 * that have getters but no setters, and writes them back out. LoadFromXml walks the element's
 * attributes and converts each known one with XmlConvert. Unknown names, and values that fail
 * conversion, are kept as raw text in xtraProperty; each nested element then becomes a child
 * created through ClassFactory and given the reader. WriteXml emits the same attributes plus dn,
 * rn and status, then the children, and both directions derive an empty rn from dn with the same
 * bracket-aware pattern. The static AciPropertyMeta entries, collected by one AciMoMeta, describe
 * each attribute's name, type, access and pattern.
 */
using System.Text.RegularExpressions;
namespace Calranex.Aci {
/// <summary>
/// Every statistic field in this class has a getter and no setter, so within this class the fields
/// are assigned only by LoadFromXml.
/// </summary>
public class CompTrnsmtdErrPkts1d : ManagedObject {
    /// <summary>
    /// Leaves every numeric field at zero and every string field null, with no parent link, until
    /// LoadFromXml fills them.
    /// </summary>
    public CompTrnsmtdErrPkts1d() {
    }


    /// <summary>
    /// Links both directions: it records pMo as this object's parent, then adds this object to
    /// pMo's own collection, so the parent sees the new child at once. A null pMo throws
    /// NullReferenceException no later than the AddManagedObject call.
    /// </summary>
    public CompTrnsmtdErrPkts1d(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Sets dirtyMask0 to the whole FLD_MASK0 value, replacing whatever bits were set before rather
    /// than adding to them; WriteXml with WriteXmlOption.Dirty checks IsDirty before writing
    /// anything.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// 0xf sets the four lowest bits; it is the only mask value this class assigns to dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0xf;

    /// <summary>
    /// Raw attribute text, stored without checks, and written back under the same name only when
    /// WriteXml runs with WriteXmlOption.All.
    /// </summary>
    private string childAction;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt16, so text above 65535, negative or non-numeric throws inside
    /// LoadFromXml and leaves cnt unchanged; for example cnt="70000" ends up only in xtraProperty.
    /// </summary>
    private ushort cnt;
    /// <summary>
    /// The drop fields and the error fields mirror each other: twelve values each, parsed with the
    /// same converters and written in the same order.
    /// </summary>
    private ulong dropAvg;
    private ulong dropBase;
    private ulong dropCum;
    private ulong dropLast;
    private ulong dropMax;
    private ulong dropMin;
    private ulong dropPer;
    private double dropRate;
    private ushort dropSpct;
    /// <summary>
    /// Threshold text is stored as received; DropThrMeta's pattern is not applied when LoadFromXml
    /// reads it.
    /// </summary>
    private string dropThr;
    /// <summary>
    /// The only signed counter in each family, read with ToInt64, so "-5" is accepted here, while
    /// the same text for dropAvg overflows ToUInt64 and goes to xtraProperty instead.
    /// </summary>
    private long dropTr;
    private ulong dropTrBase;
    private ulong errorAvg;
    private ulong errorBase;
    private ulong errorCum;
    private ulong errorLast;
    private ulong errorMax;
    private ulong errorMin;
    private ulong errorPer;
    private double errorRate;
    private ushort errorSpct;
    private string errorThr;
    private long errorTr;
    private ulong errorTrBase;
    /// <summary>
    /// Unsigned 32-bit and read with ToUInt32, so text above 4294967295 or below zero fails
    /// conversion and is kept only in xtraProperty.
    /// </summary>
    private uint lastCollOffset;
    /// <summary>
    /// The three timestamp strings stay raw text and are never parsed into a date type, so whatever
    /// form arrived is written back unchanged.
    /// </summary>
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;

    /// <summary>
    /// Visible only to derived types and the same assembly, unlike the public getters below.
    /// </summary>
    protected internal string ChildAction => childAction;

    public ushort Cnt {
        get { return cnt; }
    }

    public ulong DropAvg {
        get { return dropAvg; }
    }

    public ulong DropBase {
        get { return dropBase; }
    }

    public ulong DropCum {
        get { return dropCum; }
    }

    public ulong DropLast {
        get { return dropLast; }
    }

    public ulong DropMax {
        get { return dropMax; }
    }

    public ulong DropMin {
        get { return dropMin; }
    }

    public ulong DropPer {
        get { return dropPer; }
    }

    public double DropRate {
        get { return dropRate; }
    }

    public ushort DropSpct {
        get { return dropSpct; }
    }

    public string DropThr {
        get { return dropThr; }
    }

    public long DropTr {
        get { return dropTr; }
    }

    public ulong DropTrBase {
        get { return dropTrBase; }
    }

    public ulong ErrorAvg {
        get { return errorAvg; }
    }

    public ulong ErrorBase {
        get { return errorBase; }
    }

    public ulong ErrorCum {
        get { return errorCum; }
    }

    public ulong ErrorLast {
        get { return errorLast; }
    }

    public ulong ErrorMax {
        get { return errorMax; }
    }

    public ulong ErrorMin {
        get { return errorMin; }
    }

    public ulong ErrorPer {
        get { return errorPer; }
    }

    public double ErrorRate {
        get { return errorRate; }
    }

    public ushort ErrorSpct {
        get { return errorSpct; }
    }

    public string ErrorThr {
        get { return errorThr; }
    }

    public long ErrorTr {
        get { return errorTr; }
    }

    public ulong ErrorTrBase {
        get { return errorTrBase; }
    }

    public uint LastCollOffset {
        get { return lastCollOffset; }
    }

    public string ModTs {
        get { return modTs; }
    }

    public string RepIntvEnd {
        get { return repIntvEnd; }
    }

    public string RepIntvStart {
        get { return repIntvStart; }
    }

    /// <summary>
    /// Appends to the same child list that LoadFromXml fills; unlike the parenting constructor, mo
    /// gets no parent set here.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    /// <summary>
    /// Uses compTrnsmtdErrPkts1d as the element name, matching the second name in Meta; the
    /// overload below lets a caller choose another element name.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "compTrnsmtdErrPkts1d", option );
    }

    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // With Dirty, a clean object writes nothing, not even an empty element, and its children
        // are skipped along with it.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // Each attribute write is guarded by option == All, so with any other option, including
        // Dirty on a dirty object, the output is just the start tag, the children and the end tag.
        if (WriteXmlOption.All == option) w.WriteAttributeString("childAction", childAction);
        // Numbers go through XmlConvert.ToString, giving culture-independent text that the
        // matching XmlConvert readers in LoadFromXml accept.
        if (WriteXmlOption.All == option) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
        // dn is written before rn, which is the order LoadFromXml needs for its rn fallback when
        // it reads this output back.
        if (WriteXmlOption.All == option) w.WriteAttributeString("dn", dn);
        if (WriteXmlOption.All == option) w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(dropAvg));
        if (WriteXmlOption.All == option) w.WriteAttributeString("dropBase", System.Xml.XmlConvert.ToString(dropBase));
        if (WriteXmlOption.All == option) w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(dropCum));
        if (WriteXmlOption.All == option) w.WriteAttributeString("dropLast", System.Xml.XmlConvert.ToString(dropLast));
        if (WriteXmlOption.All == option) w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(dropMax));
        if (WriteXmlOption.All == option) w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(dropMin));
        if (WriteXmlOption.All == option) w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(dropPer));
        if (WriteXmlOption.All == option) w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString( dropRate));
        if (WriteXmlOption.All == option) w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(dropSpct));
        if (WriteXmlOption.All == option) w.WriteAttributeString("dropThr", dropThr);
        if (WriteXmlOption.All == option) w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(dropTr));
        if (WriteXmlOption.All == option) w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString(dropTrBase));
        if (WriteXmlOption.All == option) w.WriteAttributeString("errorAvg", System.Xml.XmlConvert.ToString(errorAvg));
        if (WriteXmlOption.All == option) w.WriteAttributeString("errorBase", System.Xml.XmlConvert.ToString(errorBase));
        if (WriteXmlOption.All == option) w.WriteAttributeString("errorCum", System.Xml.XmlConvert.ToString(errorCum));
        if (WriteXmlOption.All == option) w.WriteAttributeString("errorLast", System.Xml.XmlConvert.ToString(errorLast));
        if (WriteXmlOption.All == option) w.WriteAttributeString("errorMax", System.Xml.XmlConvert.ToString(errorMax));
        if (WriteXmlOption.All == option) w.WriteAttributeString("errorMin", System.Xml.XmlConvert.ToString(errorMin));
        if (WriteXmlOption.All == option) w.WriteAttributeString("errorPer", System.Xml.XmlConvert.ToString(errorPer));
        if (WriteXmlOption.All == option) w.WriteAttributeString("errorRate", System.Xml.XmlConvert.ToString( errorRate));
        if (WriteXmlOption.All == option) w.WriteAttributeString("errorSpct", System.Xml.XmlConvert.ToString(errorSpct));
        if (WriteXmlOption.All == option) w.WriteAttributeString("errorThr", errorThr);
        if (WriteXmlOption.All == option) w.WriteAttributeString("errorTr", System.Xml.XmlConvert.ToString(errorTr));
        if (WriteXmlOption.All == option) w.WriteAttributeString("errorTrBase", System.Xml.XmlConvert.ToString(errorTrBase));
        if (WriteXmlOption.All == option) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
        if (WriteXmlOption.All == option) w.WriteAttributeString("modTs", modTs);
        if (WriteXmlOption.All == option) w.WriteAttributeString("repIntvEnd", repIntvEnd);
        if (WriteXmlOption.All == option) w.WriteAttributeString("repIntvStart", repIntvStart);
        // When rn is empty but dn is not, rn is derived from dn. The pattern walks from the start,
        // pushing group d on each '[' and popping it on each ']', and the (?(d)(?!)) test lets it
        // stop only at a '/' with no bracket open. Greedy matching keeps the last such '/', and
        // the matched prefix is replaced with nothing. For dn "a/b/c-[x/y]" the slash inside the
        // brackets is rejected, so rn becomes "c-[x/y]"; a dn with no qualifying '/' comes back
        // whole.
        if (WriteXmlOption.All == option) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "",RegexOptions.None): rn );
        if (WriteXmlOption.All == option) w.WriteAttributeString("status", status);
        // Children are written after all attributes and before the end tag, with the same option
        // passed on.
        childWriteXml(w,option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Reads one element: its attributes first, then, unless the element is empty, each nested
    /// element as a child, returning when this element's end tag is reached.
    /// </summary>
    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
        // Captured before the attribute loop because IsEmptyElement reports false once the reader
        // sits on an attribute, so an empty element would otherwise be treated as having content.
        bool isEmpty = r.IsEmptyElement;
        // The handle is stored before parsing and passed unchanged to each child's LoadFromXml
        // below.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            // The try wraps each attribute separately, so one bad value does not stop the
            // remaining attributes from loading.
            try {
                switch (r.Name) {
                    case "childAction" :
                        childAction = r.Value;
                        break;
                    case "cnt" :
                        cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn" :
                        // dn is set as soon as its attribute is met. The rn case reads it, so rn
                        // falls back to dn only if dn came earlier in the same element or was
                        // already set on this object.
                        dn = r.Value;
                        break;
                    case "dropAvg" :
                        dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropBase" :
                        dropBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropCum" :
                        dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropLast" :
                        dropLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropMax" :
                        dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropMin" :
                        dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropPer" :
                        dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropRate" :
                        dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "dropSpct" :
                        dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dropThr" :
                        dropThr = r.Value;
                        break;
                    case "dropTr" :
                        dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "dropTrBase" :
                        dropTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "errorAvg" :
                        errorAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "errorBase" :
                        errorBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "errorCum" :
                        errorCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "errorLast" :
                        errorLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "errorMax" :
                        errorMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "errorMin" :
                        errorMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "errorPer" :
                        errorPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "errorRate" :
                        errorRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "errorSpct" :
                        errorSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "errorThr" :
                        errorThr = r.Value;
                        break;
                    case "errorTr" :
                        errorTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "errorTrBase" :
                        errorTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "lastCollOffset" :
                        lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs" :
                        modTs = r.Value;
                        break;
                    case "repIntvEnd" :
                        repIntvEnd = r.Value;
                        break;
                    case "repIntvStart" :
                        repIntvStart = r.Value;
                        break;
                    case "rn" :
                        // An empty rn attribute is replaced by the last bracket-aware segment of
                        // dn, using the same pattern as WriteXml; a non-empty rn is kept verbatim.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "",RegexOptions.None): r.Value;
                        break;
                    case "status" :
                        status = r.Value;
                        break;
                    default :
                        // Unlisted attribute names are kept as raw text in xtraProperty under the
                        // key Utils.FirstCharUpper makes from r.Name. If this Add throws, the
                        // catch below assigns the same key by indexer instead.
                        xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (System.Exception) {
                // A failed conversion, such as errorSpct="abc", lands here: the field keeps its
                // previous value, and the raw text is stored or overwritten under the transformed
                // name, so the typed getter does not show it.
                xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // An empty element has no children and no end tag to consume, so returning here keeps the
        // reader off the parent's following content.
        if (isEmpty) {
            return;
        }
        // When each child's LoadFromXml consumes its subtree up to its own end tag, as this class
        // does, the first EndElement this loop sees is this element's closing tag.
        while (r.Read()) {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                return;
            }
            // Text, whitespace, comments and other non-element nodes between children are skipped.
            if (r.NodeType != System.Xml.XmlNodeType.Element) {
                continue;
            }

            // The element name picks the concrete type through ClassFactory; the new object is
            // appended before it loads, so child[child.Count-1] is that object.
            child.Add(ClassFactory.CreateObject(r.Name));
            child[child.Count-1].LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Returns a fixed relative name, the same string as the third argument of Meta, and does not
    /// read the rn field.
    /// </summary>
    public override string MakeRn() {
        return "CDcompTrnsmtdErrPkts1d";
    }

    /// <summary>
    /// An interpolated string with no placeholders, so this always returns the literal None.
    /// </summary>
    public string MakePDn() {
        return $"None";
    }

    /// <summary>
    /// A public, non-readonly static array holding the single entry admin; Meta receives its own
    /// separate array with the same entry, so a change to one does not reach the other.
    /// </summary>
    public static string[] AccessPrivilege = {
        "admin"
    };

    /// <summary>
    /// Each property meta pairs the C# property name with its XML attribute name and CLR type;
    /// every entry except StatusMeta is marked ReadOnly.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// DnMeta and RnMeta are the only entries with 0 and 256 in the two slots after the access
    /// type; the others pass null there.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The pattern accepts a comma-separated list of names from the fixed set: up to 57 entries
    /// each followed by a comma, then at most one more. ErrorThrMeta carries the identical pattern.
    /// </summary>
    public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The pattern describes a four-digit year, month and day, a 'T', a 24-hour time with seconds,
    /// optional three-digit fractions and an optional offset written as a plus sign with two-digit
    /// hours and minutes. ModTsMeta alone of the three timestamp metas adds defaultValue and never
    /// in its string array.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The only ReadWrite property here; its pattern allows up to three of created, modified and
    /// deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Ties the class name, XML element name and the fixed rn returned by MakeRn together, marks
    /// the object OutputOnly, and lists 32 property metas, dn, rn and status included, in the same
    /// order WriteXml writes them.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdErrPkts1d", "compTrnsmtdErrPkts1d", "CDcompTrnsmtdErrPkts1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }) {
    };

}
}
