/*
 * Holds one read-only set of statistics (a count, a series of drawn* numeric readings, a
 * threshold-flag string, a collection offset and three timestamp strings). LoadFromXml fills it
 * from an XML element's attributes, and WriteXml writes it back as attributes of an element with
 * the same names. Loading first binds the handle, then reads attributes, then builds child objects
 * through ClassFactory and loads each one recursively into the inherited child list, which
 * childWriteXml later emits. Unknown or unparsable attributes are kept as raw text in
 * xtraProperty, so they do not stop the load. The static metadata fields describe each serialized
 * property's type, access mode and text pattern, and Meta gathers them for the class.
 */
using System;
using System.Collections.Generic;
namespace Calranex.Aci{
public class EqptFruPower1mo : ManagedObject{
    private string childAction;
    /// <summary>
    /// cnt is a ushort, so LoadFromXml's ToUInt16 rejects any text above 65535; such a value leaves
    /// cnt unchanged and lands in xtraProperty instead.
    /// </summary>
    private ushort cnt;
    private double drawnAvg;
    private double drawnLast;
    private double drawnMax;
    private double drawnMin;
    /// <summary>
    /// The same 16-bit limit as cnt applies when drawnSpct is parsed.
    /// </summary>
    private ushort drawnSpct;
    /// <summary>
    /// Kept as raw comma-separated text exactly as read; nothing in this class checks it against
    /// DrawnThrMeta's pattern.
    /// </summary>
    private string drawnThr;
    private double drawnTr;
    private double drawnTrBase;
    private double drawnTtl;
    /// <summary>
    /// Parsed with ToUInt32, so the full range 0 to 4294967295 is accepted.
    /// </summary>
    private uint lastCollOffset;
    /// <summary>
    /// modTs and the two interval bounds below stay as strings exactly as read; their expected
    /// layout lives in the matching metadata patterns.
    /// </summary>
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;

    private static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// The four low bits are set; MarkDirty copies this whole mask into dirtyMask0 at once, so one
    /// call flags every tracked bit rather than a single property.
    /// </summary>
    private const uint FLD_MASK0 = 0x0000000FU;

    public EqptFruPower1mo() {
    }

    /// <summary>
    /// Links both directions: this object records pMo as its parent and pMo adds this object to its
    /// own children, so pMo must not be null.
    /// </summary>
    public EqptFruPower1mo( ManagedObject pMo) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction { get { return childAction; }  }

    public ushort Cnt { get { return cnt; } }
    public double DrawnAvg { get { return drawnAvg; } }
    public double DrawnLast { get { return drawnLast; } }
    public double DrawnMax { get { return drawnMax; } }
    public double DrawnMin { get { return drawnMin; } }
    public ushort DrawnSpct { get { return drawnSpct; } }
    public string DrawnThr { get { return drawnThr; } }
    public double DrawnTr { get { return drawnTr; } }
    public double DrawnTrBase { get { return drawnTrBase; } }
    public double DrawnTtl { get { return drawnTtl; } }
    public uint LastCollOffset { get { return lastCollOffset; } }
    public string ModTs { get { return modTs; } }
    public string RepIntvEnd { get { return repIntvEnd; } }
    public string RepIntvStart { get { return repIntvStart; } }

    /// <summary>
    /// Appends straight to the inherited child list; unlike the parenting constructor it does not
    /// set mo's parent, and nothing here stops the same object being added twice.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    /// <summary>
    /// Uses the fixed element name eqptFruPower1mo, the same name Meta registers for the class.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "eqptFruPower1mo", option);
    }

    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // With the Dirty option, a clean object writes nothing at all, not even an empty element.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        // Every attribute below is gated on WriteXmlOption.All, so under Dirty or any other option
        // only the bare element and its children are written.
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All) {
            // Numbers go through XmlConvert, so they come out in invariant XML-schema text that
            // LoadFromXml's XmlConvert parsing reads back; a double such as positive infinity
            // becomes INF rather than a culture-specific form.
            w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("drawnAvg", System.Xml.XmlConvert.ToString(drawnAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("drawnLast", System.Xml.XmlConvert.ToString(drawnLast));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("drawnMax", System.Xml.XmlConvert.ToString(drawnMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("drawnMin", System.Xml.XmlConvert.ToString(drawnMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("drawnSpct", System.Xml.XmlConvert.ToString(drawnSpct));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("drawnThr", drawnThr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("drawnTr", System.Xml.XmlConvert.ToString(drawnTr));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("drawnTrBase", System.Xml.XmlConvert.ToString(drawnTrBase));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("drawnTtl", System.Xml.XmlConvert.ToString(drawnTtl));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvStart", repIntvStart);
        }
        if (option == WriteXmlOption.All) {
            // When rn is empty but dn is set, rn is derived from dn. The regex strips everything
            // up to the last slash that lies outside square brackets, tracking bracket depth with
            // a balancing group. For dn a/b[x/y]/c the result is c; for a/b[x/y] the slash inside
            // the brackets is skipped, giving b[x/y]. A non-empty rn is written as is.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
        // Children come after the attributes and before the end tag, and receive the same option
        // this call was given.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on this object's start element. For an empty element it returns while
    /// still on that element or its last attribute, and the caller's next Read moves past it;
    /// otherwise it stops on this element's end tag.
    /// </summary>
    public override void LoadFromXml(System.Xml.XmlReader r,AciHandle Acihandle=null) {
        // IsEmptyElement must be captured now: once the reader moves onto an attribute it reports
        // false, so a later check would make an empty element read on into its parent's content as
        // if it were children.
        bool isEmptyElement = r.IsEmptyElement;
        // The handle is set before anything else and passed down to every child load, so the whole
        // loaded tree shares one handle, null included.
        this.SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                // Attributes may arrive in any order and all are optional; any attribute not
                // present leaves its field at its previous value, which is the default on a new
                // object.
                switch (r.Name) {
                case "childAction":
                    childAction = r.Value;
                    break;
                case "cnt":
                    // XmlConvert parsing is culture-independent, so a value written by WriteXml
                    // reads back the same on any machine.
                    cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                case "dn":
                    dn = r.Value;
                    break;
                case "drawnAvg":
                    drawnAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                case "drawnLast":
                    drawnLast = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                case "drawnMax":
                    drawnMax = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                case "drawnMin":
                    drawnMin = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                case "drawnSpct":
                    drawnSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                case "drawnThr":
                    drawnThr = r.Value;
                    break;
                case "drawnTr":
                    drawnTr = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                case "drawnTrBase":
                    drawnTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                case "drawnTtl":
                    drawnTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                case "lastCollOffset":
                    lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "modTs":
                    modTs = r.Value;
                    break;
                case "repIntvEnd":
                    repIntvEnd = r.Value;
                    break;
                case "repIntvStart":
                    repIntvStart = r.Value;
                    break;
                case "rn":
                    // The fallback only works if the dn attribute came earlier in the attribute
                    // order. If an empty rn precedes dn, dn is still unset at this point and rn
                    // stays empty. The derivation uses the same regex as WriteXml.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    status = r.Value;
                    break;
                default:
                    // Unknown attribute names are stored with their first character upper-cased,
                    // so fooBar is kept as FooBar.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no children and no end tag to consume.
        if (isEmptyElement) {
            return;
        }
        // Each Read advances one node. The first EndElement met at this level is this element's
        // own, because each child's LoadFromXml consumes its own end tag first.
        while (r.Read()) {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                break;
            }
            // Text, whitespace and comment nodes between children are ignored.
            if (r.NodeType != System.Xml.XmlNodeType.Element) {
                continue;
            }
            // The element name selects the concrete class. The child is added to the list before
            // it loads, so it stays in the list even if its load throws partway.
            AciBase child_mo = ClassFactory.CreateObject(r.Name);
            child.Add(child_mo);
            child_mo.LoadFromXml(r,Acihandle);
        }
    }

    /// <summary>
    /// Always returns the literal text None; string.Format with no arguments just returns the
    /// format string.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }

        /// <summary>
        /// Lists the same single privilege that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};

        /// <summary>
        /// Each *Meta field ties a property name to its XML attribute name, CLR type, access mode
        /// and text pattern. These are static and built once for the type. Cnt's type here is
        /// ushort, matching the field.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta =
        new AciPropertyMeta("Cnt",
                            "cnt",
                            typeof(ushort),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            null,
                            new string[] {},
                            new string[] {"0-4294967295"}
                            );

        /// <summary>
        /// DnMeta and RnMeta are the only entries that pass 0 and 256 in the two numeric slots
        /// where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta =
        new AciPropertyMeta("Dn",
                            "dn",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            0,
                            256,
                            null,
                            new string[] {},
                            new string[] {"0-4294967295"}
                            );

        public static readonly AciPropertyMeta DrawnAvgMeta =
        new AciPropertyMeta("DrawnAvg",
                            "drawnAvg",
                            typeof(double),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            null,
                            new string[] {},
                            new string[] {"0-4294967295"}
                            );

        public static readonly AciPropertyMeta DrawnLastMeta =
        new AciPropertyMeta("DrawnLast",
                            "drawnLast",
                            typeof(double),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            null,
                            new string[] {},
                            new string[] {"0-4294967295"}
                            );

        public static readonly AciPropertyMeta DrawnMaxMeta =
        new AciPropertyMeta("DrawnMax",
                            "drawnMax",
                            typeof(double),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            null,
                            new string[] {},
                            new string[] {"0-4294967295"}
                            );

        public static readonly AciPropertyMeta DrawnMinMeta =
        new AciPropertyMeta("DrawnMin",
                            "drawnMin",
                            typeof(double),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            null,
                            new string[] {},
                            new string[] {"0-4294967295"}
                            );

        public static readonly AciPropertyMeta DrawnSpctMeta =
        new AciPropertyMeta("DrawnSpct",
                            "drawnSpct",
                            typeof(ushort),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            null,
                            new string[] {},
                            new string[] {"0-4294967295"}
                            );

        /// <summary>
        /// Accepts a comma-separated list of these threshold names: up to 57 names each followed by
        /// a comma, then optionally one more without a comma. So maxCrit,avgWarn matches as maxCrit
        /// plus a comma, then avgWarn, and an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta DrawnThrMeta =
        new AciPropertyMeta("DrawnThr",
                            "drawnThr",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                            new string[] {},
                            new string[] {"0-4294967295"}
                            );

        public static readonly AciPropertyMeta DrawnTrMeta =
        new AciPropertyMeta("DrawnTr",
                            "drawnTr",
                            typeof(double),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            null,
                            new string[] {},
                            new string[] {"0-4294967295"}
                            );

        public static readonly AciPropertyMeta DrawnTrBaseMeta =
        new AciPropertyMeta("DrawnTrBase",
                            "drawnTrBase",
                            typeof(double),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            null,
                            new string[] {},
                            new string[] {"0-4294967295"}
                            );

        public static readonly AciPropertyMeta DrawnTtlMeta =
        new AciPropertyMeta("DrawnTtl",
                            "drawnTtl",
                            typeof(double),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            null,
                            new string[] {},
                            new string[] {"0-4294967295"}
                            );

        public static readonly AciPropertyMeta LastCollOffsetMeta =
        new AciPropertyMeta("LastCollOffset",
                            "lastCollOffset",
                            typeof(uint),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            null,
                            new string[] {},
                            new string[] {"0-4294967295"}
                            );

        /// <summary>
        /// The pattern describes a timestamp: a four-digit year, month 01 to 12, day 00 to 31, then
        /// T, hour 00 to 23, minutes and seconds, an optional three-digit fraction after a dot, and
        /// an optional offset written only with a plus sign. ModTsMeta is the only entry here with
        /// a non-empty list in that position, holding defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta =
        new AciPropertyMeta("ModTs",
                            "modTs",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                            new string[] {"defaultValue", "never"},
                            new string[] {"0-4294967295"}
                            );

        /// <summary>
        /// Both interval bounds use the same timestamp pattern as modTs.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta =
        new AciPropertyMeta("RepIntvEnd",
                            "repIntvEnd",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                            new string[] {},
                            new string[] {"0-4294967295"}
                            );

        public static readonly AciPropertyMeta RepIntvStartMeta =
        new AciPropertyMeta("RepIntvStart",
                            "repIntvStart",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            default(uint?),
                            default(uint?),
                            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                            new string[] {},
                            new string[] {"0-4294967295"}
                            );

        public static readonly AciPropertyMeta RnMeta =
        new AciPropertyMeta("Rn",
                            "rn",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            0,
                            256,
                            null,
                            new string[] {},
                            new string[] {"0-4294967295"}
                            );

        /// <summary>
        /// Status is the only property here marked ReadWrite; its pattern takes up to three of
        /// created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta =
        new AciPropertyMeta("Status",
                            "status",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadWrite,
                            default(uint?),
                            default(uint?),
                            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                            new string[] {},
                            new string[] {"0-4294967295"}
                            );

        /// <summary>
        /// Meta lists 17 property entries, one per serialized attribute except childAction, which
        /// WriteXml and LoadFromXml handle but which has no metadata entry. The class itself is
        /// marked OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptFruPower1mo","eqptFruPower1mo","CDeqptFruPower1mo",
           _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, DrawnAvgMeta, DrawnLastMeta, DrawnMaxMeta, DrawnMinMeta, DrawnSpctMeta, DrawnThrMeta, DrawnTrMeta, DrawnTrBaseMeta, DrawnTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }); }
}
