/*
 * Models one read-only history record in a managed-object tree. LoadFromXml fills its fields from
 * the attributes of an XML element and recursively builds child objects. WriteXml turns the same
 * fields back into attributes, and the static meta objects describe each property's type, access
 * and allowed values. The record is named by its index field, from which MakeRn builds the
 * relative name, while MakePDn returns a fixed parent name. Fields have only getters, so state
 * changes only through LoadFromXml, MarkDirty, AddChild and the constructor that links the object
 * to a parent.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
/// <summary>
/// Meta marks this class output-only, and every data property except status is read-only, so
/// instances are meant to be filled from XML rather than built up in code.
/// </summary>
public class EqptcapacityMcastEntryHist1year : ManagedObject {
    /// <summary>
    /// Read from XML and written back, but exposed only to derived or same-assembly code through
    /// ChildAction, and it has no property meta of its own.
    /// </summary>
    private string childAction;
    [Range(0UL, 4294967295UL )]
    private ushort cnt;
    [Range(0UL, 4294967295UL )]
    private ushort index;
    [Range(0UL, 4294967295UL )]
    private uint lastCollOffset;
    [StringLength(256)]
    private string modTs;
    [Range(0UL, 4294967295UL )]
    private byte normalizedAvg;
    [Range(0UL, 4294967295UL )]
    private byte normalizedMax;
    [Range(0UL, 4294967295UL )]
    private byte normalizedMin;
    [Range(0UL, 4294967295UL )]
    private ushort normalizedSpct;
    /// <summary>
    /// Accepts a comma-separated list of names from the fixed set: up to 57 entries each followed
    /// by a comma, then an optional last entry without one, for example "avgMajor,maxCrit".
    /// </summary>
    [RegularExpression("((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh"
        + "|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovery"
        + "ing|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering"
        + "|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodi"
        + "cMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadi"
        + "ngMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|max"
        + "Minor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|max"
        + "High|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|tre"
        + "ndMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),)"
        + "{0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|r"
        + "ateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicR"
        + "ecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingReco"
        + "vering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|p"
        + "eriodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|las"
        + "tReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHi"
        + "gh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMaj"
        + "or|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHi"
        + "gh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMi"+ "nor){0,1}")]
    private string normalizedThr;
    [Range(0UL, 4294967295UL )]
    private sbyte normalizedTr;
    [StringLength(256)]
    private string repIntvEnd;
    [StringLength(256)]
    private string repIntvStart;
    /// <summary>
    /// Covers the four lowest bits; MarkDirty writes this whole mask into dirtyMask0.
    /// </summary>
    private const UInt32 FLD_MASK0 = 0x0000000fu;

    public EqptcapacityMcastEntryHist1year() {
    }
    /// <summary>
    /// Links both ways, first setting pMo as parent and then adding this object to pMo, so pMo must
    /// not be null.
    /// </summary>
    public EqptcapacityMcastEntryHist1year(ManagedObject pMo) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Assigns the mask instead of OR-ing it in, marking every bit of FLD_MASK0 at once whatever
    /// was set before.
    /// </summary>
    public override void MarkDirty() {
        this.dirtyMask0 = FLD_MASK0;
    }
    protected internal string ChildAction {
        get { return this.childAction; }
    }
    /// <summary>
    /// Like every property below, a getter with no setter, so values arrive only through
    /// LoadFromXml.
    /// </summary>
    public ushort Cnt {
        get { return this.cnt; }
    }
    public ushort Index {
        get { return this.index; }
    }
    public uint LastCollOffset {
        get { return this.lastCollOffset; }
    }
    public string ModTs {
        get { return this.modTs; }
    }
    public byte NormalizedAvg {
        get { return this.normalizedAvg; }
    }
    public byte NormalizedMax {
        get { return this.normalizedMax; }
    }
    public byte NormalizedMin {
        get { return this.normalizedMin; }
    }
    public ushort NormalizedSpct {
        get { return this.normalizedSpct; }
    }
    public string NormalizedThr {
        get { return this.normalizedThr; }
    }
    public sbyte NormalizedTr {
        get { return this.normalizedTr; }
    }
    public string RepIntvEnd {
        get { return this.repIntvEnd; }
    }
    public string RepIntvStart {
        get { return this.repIntvStart; }
    }

    /// <summary>
    /// Holds the same single privilege name, admin, that is passed to Meta.
    /// </summary>
    public static string[] AccessPrivilege = {
        "admin"
    };

    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Index is the only property with Naming access; its value fills the {index} placeholder in
    /// Meta's name pattern and in MakeRn.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The pattern wants a four-digit year, month 01-12, day 00-31, a T, hour 00-23, minutes and
    /// seconds, then an optional three-digit fraction and an optional +hh:mm offset; the named
    /// values defaultValue and never are listed beside it.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Same timestamp pattern as ModTsMeta, but with no named values.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Status is the only read-write property; its pattern allows up to three of created, modified
    /// and deleted, comma-separated, for example "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Ties the class name, the XML element name and the rn pattern to all fifteen property metas;
    /// the pattern HDeqptcapacityMcastEntry1year-{index} matches the string MakeRn formats.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityMcastEntryHist1year", "eqptcapacityMcastEntryHist1year", @"HDeqptcapacityMcastEntry1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

    private static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// Appends to the same child collection that LoadFromXml fills; unlike the constructor taking
    /// pMo, no parent link is set here.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add(mo);
    }
    /// <summary>
    /// Uses the class's XML element name, the same one Meta carries.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "eqptcapacityMcastEntryHist1year", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode a clean object writes nothing at all, not even its element.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
            return;
        w.WriteStartElement(localName);
        // Every attribute is guarded by option == All, so any other option, including Dirty on a
        // dirty object, yields an element with no attributes and only its children.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("index", XmlConvert.ToString(this.index));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(this.normalizedAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("normalizedMax", XmlConvert.ToString(this.normalizedMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("normalizedMin", XmlConvert.ToString(this.normalizedMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(this.normalizedSpct));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("normalizedThr", this.normalizedThr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("normalizedTr", XmlConvert.ToString(this.normalizedTr));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
        }
        if (option == WriteXmlOption.All) {
            // When rn is empty but dn is set, rn is derived from dn by dropping everything up to
            // the last slash outside square brackets. The regex counts [ and ] with a balancing
            // group and accepts a slash only where that count is back to zero. For example,
            // "sys/eqptcapacity/HDeqptcapacityMcastEntry1year-5" gives
            // "HDeqptcapacityMcastEntry1year-5", and "a/b-[x/y]" gives "b-[x/y]".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", this.status);
        }
        // Children are written inside this element, after all attributes and before it closes.
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read before moving to the attributes, because IsEmptyElement reports false once the
        // reader sits on an attribute node; the value decides below whether child elements may
        // follow.
        var ie = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Each recognized attribute is parsed into its field with XmlConvert, and any other name
        // goes to xtraProperty with its first character upper-cased.
        while(r.MoveToNextAttribute()) {
            // If handling one attribute throws, for example when XmlConvert.ToUInt16 meets
            // non-numeric text or a value above 65535, the catch stores the raw text in
            // xtraProperty under the upper-cased name and leaves the field unchanged.
            try {
            switch (r.Name) {
            case "childAction":
                this.childAction = r.Value;
                break;
            case "cnt":
                this.cnt = XmlConvert.ToUInt16(r.Value);
                break;
            case "dn":
                this.dn = r.Value;
                break;
            case "index":
                this.index = XmlConvert.ToUInt16(r.Value);
                break;
            case "lastCollOffset":
                this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                break;
            case "modTs":
                this.modTs = r.Value;
                break;
            case "normalizedAvg":
                // The three normalized byte fields accept 0-255; a value such as 300 fails here
                // and ends up in xtraProperty instead.
                this.normalizedAvg = XmlConvert.ToByte(r.Value);
                break;
            case "normalizedMax":
                this.normalizedMax = XmlConvert.ToByte(r.Value);
                break;
            case "normalizedMin":
                this.normalizedMin = XmlConvert.ToByte(r.Value);
                break;
            case "normalizedSpct":
                this.normalizedSpct = XmlConvert.ToUInt16(r.Value);
                break;
            case "normalizedThr":
                this.normalizedThr = r.Value;
                break;
            case "normalizedTr":
                // This is the only signed field, limited to -128 through 127.
                this.normalizedTr = XmlConvert.ToSByte(r.Value);
                break;
            case "repIntvEnd":
                this.repIntvEnd = r.Value;
                break;
            case "repIntvStart":
                this.repIntvStart = r.Value;
                break;
            case "rn":
                // Uses dn as loaded so far, so an empty rn that comes before dn in the element
                // stays empty; otherwise it is derived from dn as in WriteXml.
                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
            case "status":
                this.status = r.Value;
                break;
                default:
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            }
            }
            catch { this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
        }
        // A self-closing element has no content, so the method returns with the reader still on
        // it.
        if (ie) return;
        // Each child element is created by name through ClassFactory, added to child before it
        // loads, and loaded with the same handle; non-element nodes such as text are skipped. If
        // each child's LoadFromXml stops on its own end tag, as this one does, the first
        // EndElement seen here belongs to this element.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
            var v = (AciBase)ClassFactory.CreateObject(r.Name);
            child.Add(v);
            v.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn()
    {
        // Index 5 gives "HDeqptcapacityMcastEntry1year-5"; since index is a ushort, the suffix is
        // 0-65535 with no padding.
        return string.Format("HDeqptcapacityMcastEntry1year-{0}", this.index.ToString());
    }

    public string MakePDn()
    {
        // The parent name is constant and is not derived from the parent object or from dn.
        return string.Format("sys/eqptcapacity");
    }
 }
}
