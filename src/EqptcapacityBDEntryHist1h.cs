/*
 * Models one read-only record of counters, normalized statistics and report-interval timestamps,
 * which is filled from XML attributes and written back out as a single XML element. LoadFromXml
 * parses each known attribute into a typed private field and keeps unknown or unparsable
 * attributes in xtraProperty. It then builds nested child objects through ClassFactory, and
 * WriteXml emits the same attributes followed by those children. The fields have only getters, so
 * within this class LoadFromXml is the one place values are set. The static meta objects describe
 * each property's XML name, type and access kind, and the name template on Meta matches the text
 * MakeRn builds from index.
 */
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
public class EqptcapacityBDEntryHist1h : ManagedObject {
    public EqptcapacityBDEntryHist1h() { }
    /// <summary>
    /// Links the new object to pMo in both directions: it records pMo as its parent and appends
    /// itself to pMo's children. Because a method is called on pMo, a null pMo throws.
    /// </summary>
    public EqptcapacityBDEntryHist1h(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    public static string[] AccessPrivilege = { "admin" };
    /// <summary>
    /// Assigns the whole of FLD_MASK0 to dirtyMask0, which replaces any bits already there instead
    /// of OR-ing into them.
    /// </summary>
    public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

    /// <summary>
    /// Four set bits (0xf), copied as a unit into dirtyMask0 by MarkDirty.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;
    protected internal string ChildAction { get { return childAction; } }
    public ushort Cnt { get { return cnt; } }
    public ushort Index { get { return index; } }
    public uint LastCollOffset { get { return lastCollOffset; } }
    public string ModTs { get { return modTs; } }
    public byte NormalizedAvg { get { return normalizedAvg; } }
    public byte NormalizedMax { get { return normalizedMax; } }
    public byte NormalizedMin { get { return normalizedMin; } }
    public ushort NormalizedSpct { get { return normalizedSpct; } }
    public string NormalizedThr { get { return normalizedThr; } }
    public sbyte NormalizedTr { get { return normalizedTr; } }
    public string RepIntvEnd { get { return repIntvEnd; } }
    public string RepIntvStart { get { return repIntvStart; } }

    /// <summary>
    /// The numeric field types set what LoadFromXml accepts: byte takes 0 to 255, sbyte takes -128
    /// to 127 and ushort takes 0 to 65535. A value outside these ranges lands in xtraProperty
    /// instead.
    /// </summary>
    private string childAction;
    private ushort cnt;
    private ushort index;
    private uint lastCollOffset;
    private string modTs;
    private byte normalizedAvg;
    private byte normalizedMax;
    private byte normalizedMin;
    private ushort normalizedSpct;
    private string normalizedThr;
    private sbyte normalizedTr;
    private string repIntvEnd;
    private string repIntvStart;

    /// <summary>
    /// Appends to the same child list that LoadFromXml fills. Unlike the parent-taking constructor,
    /// it does not set mo's parent.
    /// </summary>
    public void AddChild(ManagedObject mo) { child.Add(mo); }

    /// <summary>
    /// Each meta entry pairs a property name with its XML attribute name, value type and access
    /// kind. Index is the only entry marked Naming, which matches its use in MakeRn and in the
    /// template on Meta.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Accepts a comma-separated list of the listed tokens: up to 57 tokens that are each followed
    /// by a comma, then one optional final token. That allows at most 58 entries, for example
    /// "avgMajor,maxCrit".
    /// </summary>
    public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Status is the only ReadWrite property here. Its pattern allows up to three comma-separated
    /// values from created, modified and deleted, such as "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Lists fifteen property metas, including Dn, Rn and Status, whose fields are not declared in
    /// this class. ChildAction has no meta entry, even though it is read and written as an
    /// attribute.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityBDEntryHist1h", "eqptcapacityBDEntryHist1h", "HDeqptcapacityBDEntry1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) { WriteXml(w, "eqptcapacityBDEntryHist1h", option); }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
        // With the Dirty option, an object whose IsDirty() is false writes nothing, not even an
        // empty element, and its children are skipped along with it.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        // Every attribute below is guarded by the All option, so any other option leaves this
        // element with no attributes of its own.
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString((ushort)index));
        if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedAvg", XmlConvert.ToString((byte)normalizedAvg));
        if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedMax", XmlConvert.ToString((byte)normalizedMax));
        if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedMin", XmlConvert.ToString((byte)normalizedMin));
        if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedSpct", XmlConvert.ToString((ushort)normalizedSpct));
        if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedThr", normalizedThr);
        if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedTr", XmlConvert.ToString((sbyte)normalizedTr));
        if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
        if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
        // When rn is empty but dn is set, the written rn is derived from dn using the same pattern
        // as LoadFromXml, and the rn field itself is left unchanged. The balancing group d counts
        // open square brackets, so a slash inside brackets is not treated as a separator:
        // "sys/a/[x/y]" yields "[x/y]".
        if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);

        // Children are written after all attributes and before the end tag, so they nest inside
        // this element.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    /// <summary>
    /// IsEmptyElement is captured before the attribute loop because, once the reader sits on an
    /// attribute, it reports false rather than describing the element.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) { var c = r.IsEmptyElement; SetHandle(Acihandle); while (r.MoveToNextAttribute()) { try { switch (r.Name) {
                    case "childAction": childAction = r.Value; break;
                    // A value that fails to parse or overflows its field type throws inside the
                    // try. The catch then stores the raw text in xtraProperty under
                    // Utils.FirstCharUpper of the name and leaves the field unchanged. For
                    // example, cnt="70000" exceeds ushort's 65535, so the text "70000" is kept in
                    // xtraProperty and cnt keeps its earlier value.
                    case "cnt": cnt = XmlConvert.ToUInt16(r.Value); break;
                    case "dn": dn = r.Value; break;
                    case "index": index = XmlConvert.ToUInt16(r.Value); break;
                    case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
                    case "modTs": modTs = r.Value; break;
                    case "normalizedAvg": normalizedAvg = XmlConvert.ToByte(r.Value); break;
                    case "normalizedMax": normalizedMax = XmlConvert.ToByte(r.Value); break;
                    case "normalizedMin": normalizedMin = XmlConvert.ToByte(r.Value); break;
                    case "normalizedSpct": normalizedSpct = XmlConvert.ToUInt16(r.Value); break;
                    case "normalizedThr": normalizedThr = r.Value; break;
                    case "normalizedTr": normalizedTr = XmlConvert.ToSByte(r.Value); break;
                    case "repIntvEnd": repIntvEnd = r.Value; break;
                    case "repIntvStart": repIntvStart = r.Value; break;
                    // An empty rn is rebuilt from dn only if dn was read earlier in the same
                    // element, so the result depends on attribute order. The pattern strips
                    // everything up to the last slash. For example,
                    // "sys/eqptcapacity/HDeqptcapacityBDEntry1h-5" becomes
                    // "HDeqptcapacityBDEntry1h-5".
                    case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "status": status = r.Value; break;
                    // Attributes without a case are kept in xtraProperty rather than dropped. If
                    // Add throws, the catch block stores the value with an indexer assignment
                    // instead.
                    default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
        } } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; } }
        // An empty element has no content and no end tag, so reading further would consume nodes
        // that belong to the parent or to siblings.
        if (c) return;

        while (r.Read()) { if (r.NodeType == XmlNodeType.EndElement) break; if (r.NodeType != XmlNodeType.Element) continue;

            // Each nested element becomes an object chosen by its element name and is added to
            // child before it loads its own subtree. The loop stops at the first EndElement it
            // meets, which is this element's end tag only if every child consumes its own end tag.
            AciBase v = ClassFactory.CreateObject(r.Name);
            child.Add(v);
            v.LoadFromXml(r, Acihandle);
        }
        return;
    }
    public override string MakeRn() { 
        // Produces the same text as the template on Meta with index filled in, so index 5 gives
        // "HDeqptcapacityBDEntry1h-5".
        return string.Format("HDeqptcapacityBDEntry1h-{0}", index.ToString());
    }

    public string MakePDn() { 
        // Always returns the constant "sys/eqptcapacity", whatever the fields hold. Joined with
        // MakeRn's text by a slash, it gives a dn such as
        // "sys/eqptcapacity/HDeqptcapacityBDEntry1h-5", which the rn pattern reduces back to the
        // MakeRn text.
        return string.Format("sys/eqptcapacity");
    }
}

}
