/*
 * Holds one set of egress drop statistics that is filled from XML and written back to XML.
 * LoadFromXml copies each known attribute into a private field and sends unknown or unparsable
 * ones to xtraProperty. It then builds nested elements into child objects and loads each one
 * recursively. WriteXml writes the same attributes and then the children, but only when asked for
 * all values. The static AciPropertyMeta fields describe each property's type, access and text
 * pattern, and Meta collects them. The public properties have getters only, so values arrive
 * through LoadFromXml.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;

namespace Calranex.Aci {
/// <summary>
/// Statistics object whose values come from LoadFromXml; before that, the numeric fields read zero
/// and the string fields read null.
/// </summary>
public class QosmEgrPkts1w: ManagedObject {
    public QosmEgrPkts1w() { }

    /// <summary>
    /// Links both ways: records pMo as the parent, then adds this object to pMo's own collection,
    /// so pMo must not be null.
    /// </summary>
    public QosmEgrPkts1w(ManagedObject pMo) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Overwrites the whole dirty mask with FLD_MASK0 (0xF, the low four bits) rather than OR-ing
    /// into it; WriteXml with the Dirty option checks IsDirty before writing anything.
    /// </summary>
    public override void MarkDirty () { this.dirtyMask0 = FLD_MASK0; }

    /// <summary>
    /// Only code in this assembly or in derived types can read it; it is loaded and written like
    /// the other attributes but has no entry in Meta's property list.
    /// </summary>
    protected internal string ChildAction { 
        get { return this.childAction; }
    }

    public ushort Cnt { 
        get { return this.cnt; }
    }

    public ulong DropAvg { 
        get { return this.dropAvg; }
    }

    public ulong DropBase { 
        get { return this.dropBase; }
    }

    public ulong DropCum { 
        get { return this.dropCum; }
    }

    public ulong DropLast { 
        get { return this.dropLast; }
    }

    public ulong DropMax { 
        get { return this.dropMax; }
    }

    public ulong DropMin { 
        get { return this.dropMin; }
    }

    public ulong DropPer { 
        get { return this.dropPer; }
    }

    public double DropRate { 
        get { return this.dropRate; }
    }

    public ushort DropSpct { 
        get { return this.dropSpct; }
    }

    /// <summary>
    /// Kept as the raw attribute text; LoadFromXml does not check it against the pattern in
    /// DropThrMeta.
    /// </summary>
    public string DropThr { 
        get { return this.dropThr; }
    }

    /// <summary>
    /// The only signed numeric statistic here, so a negative value such as "-5" loads, where the
    /// ulong fields would throw and fall back to xtraProperty.
    /// </summary>
    public long DropTr { 
        get { return this.dropTr; }
    }

    public ulong DropTrBase { 
        get { return this.dropTrBase; }
    }

    public uint LastCollOffset { 
        get { return this.lastCollOffset; }
    }

    public string ModTs { 
        get { return this.modTs; }
    }

    public string RepIntvEnd { 
        get { return this.repIntvEnd; }
    }

    public string RepIntvStart { 
        get { return this.repIntvStart; }
    }

    /// <summary>
    /// Casts to AciBase, so a ManagedObject that is not an AciBase throws InvalidCastException;
    /// unlike the parent constructor, it does not set this object as the child's parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
    }

    #region ===NON-CHILD METHODS===

    /// <summary>
    /// Uses "qosmEgrPkts1w" as the element name, the same XML name that Meta declares.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        this.WriteXml(w, "qosmEgrPkts1w", option);
     }

    /// <summary>
    /// With Dirty, a clean object writes nothing, and a dirty one writes only an empty element plus
    /// its children, because every attribute below requires All; any other option also writes no
    /// attributes.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
            return;

        w.WriteStartElement(localName);

        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
        if (option == WriteXmlOption.All) w.WriteAttributeString("dropBase", XmlConvert.ToString(this.dropBase));
        if (option == WriteXmlOption.All) w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
        if (option == WriteXmlOption.All) w.WriteAttributeString("dropLast", XmlConvert.ToString(this.dropLast));
        if (option == WriteXmlOption.All) w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
        if (option == WriteXmlOption.All) w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
        if (option == WriteXmlOption.All) w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
        if (option == WriteXmlOption.All) w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
        if (option == WriteXmlOption.All) w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
        if (option == WriteXmlOption.All) w.WriteAttributeString("dropThr", this.dropThr);
        if (option == WriteXmlOption.All) w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
        if (option == WriteXmlOption.All) w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.dropTrBase));
        if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
        // When rn is empty, it is derived from dn. The pattern counts square-bracket depth and
        // drops the longest prefix ending in a slash at depth zero. So "a/b-[c/d]" gives
        // "b-[c/d]", because the slash inside the brackets is skipped. The derived value is only
        // written out and is not stored in rn.
        if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);

        // Children are written inside this element, before it is closed, with the same option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// IsEmptyElement has to be read first, because MoveToNextAttribute leaves the reader on an
    /// attribute node, where that flag no longer describes the element.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
       bool isEmpty = r.IsEmptyElement;
       this.SetHandle(Acihandle);
       // The loop body is the whole try statement, so a failure on one attribute is handled there
       // and the loop moves on to the next attribute.
       while(r.MoveToNextAttribute()) 
        try {
        switch(r.Name) {
        case "childAction":
            this.childAction = r.Value;
            break;
        case "cnt":
            // Parse failures such as a FormatException, or OverflowException for "70000" in a
            // UInt16, jump to the catch below; cnt keeps its earlier value and the raw text lands
            // in xtraProperty["Cnt"].
            this.cnt = (ushort) XmlConvert.ToUInt16(r.Value);
            break;
        case "dn":
            this.dn = r.Value;
            break;
        case "dropAvg":
            this.dropAvg = (ulong) XmlConvert.ToUInt64(r.Value);
            break;
        case "dropBase":
            this.dropBase = (ulong) XmlConvert.ToUInt64(r.Value);
            break;
        case "dropCum":
            this.dropCum = (ulong) XmlConvert.ToUInt64(r.Value);
            break;
        case "dropLast":
            this.dropLast = (ulong) XmlConvert.ToUInt64(r.Value);
            break;
        case "dropMax":
            this.dropMax = (ulong) XmlConvert.ToUInt64(r.Value);
            break;
        case "dropMin":
            this.dropMin = (ulong) XmlConvert.ToUInt64(r.Value);
            break;
        case "dropPer":
            this.dropPer = (ulong) XmlConvert.ToUInt64(r.Value);
            break;
        case "dropRate":
            this.dropRate = (double) XmlConvert.ToDouble(r.Value);
            break;
        case "dropSpct":
            this.dropSpct = (ushort) XmlConvert.ToUInt16(r.Value);
            break;
        case "dropThr":
            this.dropThr = r.Value;
            break;
        case "dropTr":
            this.dropTr = (long) XmlConvert.ToInt64(r.Value);
            break;
        case "dropTrBase":
            this.dropTrBase = (ulong) XmlConvert.ToUInt64(r.Value);
            break;
        case "lastCollOffset":
            this.lastCollOffset = (uint) XmlConvert.ToUInt32(r.Value);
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
            // Attributes are handled in document order, so deriving rn from dn works only if dn
            // was read first or was already set on this object.
            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
            break;
        case "status":
            this.status = r.Value;
            break;
                default:
                    // Unrecognised attributes are kept under the name with its first letter made
                    // upper case. Dictionary.Add throws on a repeated key, for example when the
                    // same object is loaded twice. The catch below then replaces the old value.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                     break;
                }
            }
         catch {
              // Indexer assignment adds the key or overwrites it, so this fallback does not throw
              // on a key that already exists.
              xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
         }
       // An empty element has no children and no end tag, so reading further would consume the
       // siblings that follow.
       if (isEmpty) return; 
       // Reads until this element's own end tag and skips text and whitespace. Each child's
       // LoadFromXml consumes its child's end tag, so the next EndElement seen here belongs to
       // this element.
       while(r.Read()) {
         if (r.NodeType == XmlNodeType.EndElement)
          return;
         if (r.NodeType != XmlNodeType.Element) 
          continue;
         // The child's type is chosen from the element name through ClassFactory; the child is
         // added before it is loaded.
         AciBase child = ClassFactory.CreateObject(r.Name);
         this.child.Add(child);
         child.LoadFromXml(r, Acihandle);
         }
     }
    #endregion ===NON-CHILD METHODS===

    /// <summary>
    /// string.Format with no arguments returns the format text, so the result is always the literal
    /// "None".
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }

    /// <summary>
    /// new hides the base class member of the same name; it lists the same privileges that Meta
    /// passes.
    /// </summary>
    new public static string[] AccessPrivilege = { "access-qos", "admin" };

    /// <summary>
    /// Every property meta passes the same "0-4294967295" range array; Cnt is read-only, like every
    /// property here except Status.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Dn and Rn are the only metas that pass 0 and 256 as uint values where the others pass null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0u, (uint)256u, null, new string[] {}, new string[] {"0-4294967295"});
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
    /// Pattern for a comma-separated list of threshold names: between zero and 57 names, each
    /// followed by a comma, then at most one more name without a comma.
    /// </summary>
    public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Timestamp pattern: four-digit year, month 01 to 12, a two-digit day, "T", hour 00 to 23,
    /// minutes and seconds 00 to 59, an optional three-digit fraction and an optional "+hh:mm"
    /// offset. ModTs alone also lists "defaultValue" and "never".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0u, (uint)256u, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The only ReadWrite property; the pattern allows up to three of created, modified and
    /// deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class-level description: output-only access, the same privileges as AccessPrivilege, and
        /// twenty property metas in this order; childAction is not among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosmEgrPkts1w", "qosmEgrPkts1w", "CDqosmEgrPkts1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "access-qos", "admin" }, 
          new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

    /// <summary>
    /// The backing fields below are assigned only in LoadFromXml and are read by the getters and by
    /// WriteXml.
    /// </summary>
    private string childAction;
    private ushort cnt;
    private ulong dropAvg;
    private ulong dropBase;
    private ulong dropCum;
    private ulong dropLast;
    private ulong dropMax;
    private ulong dropMin;
    private ulong dropPer;
    private double dropRate;
    private ushort dropSpct;
    private string dropThr;
    private long dropTr;
    private ulong dropTrBase;
    private uint lastCollOffset;
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    private static Dictionary<string, int> propertyIndex;
    /// <summary>
    /// Value that MarkDirty assigns to dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0x0000Fu;
}
}
