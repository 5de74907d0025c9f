using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;

using Calranex.Aci;

namespace Calranex.Aci {
/// <summary>
/// Holds one record of health figures: a count, average, maximum and minimum health bytes, a signed
/// trend byte, an index and interval strings. Every field has only a getter, so values enter only
/// through LoadFromXml, and WriteXml writes them back out as attributes of the same names.
/// </summary>
public class FabricNodeHealthHist1year : ManagedObject {
    
    
    private string childAction;
    
    /// <summary>
    /// Parsed with XmlConvert.ToUInt16, so an attribute above 65535 throws, and the catch in
    /// LoadFromXml stores the raw text in xtraProperty under "Cnt" while this field keeps its
    /// earlier value.
    /// </summary>
    private ushort cnt;
    
    /// <summary>
    /// The three health bytes accept only 0 to 255; a value such as "300" or "-1" fails to parse
    /// and is kept as text in xtraProperty instead.
    /// </summary>
    private byte healthAvg;
    
    private byte healthMax;
    
    private byte healthMin;
    
    private ushort healthSpct;
    
    private string healthThr;
    
    /// <summary>
    /// Unlike the other health values this is signed, so "-5" parses to -5, but anything outside
    /// -128 to 127 falls through to xtraProperty.
    /// </summary>
    private sbyte healthTr;
    
    /// <summary>
    /// MakeRn builds the relative name from this field, and IndexMeta is the only property marked
    /// as a naming property.
    /// </summary>
    private ushort index;
    
    private uint lastCollOffset;
    
    private string modTs;
    
    private string repIntvEnd;
    
    private string repIntvStart;
    
    private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
    
    /// <summary>
    /// All fields stay at their defaults and no parent is set until LoadFromXml or the owning code
    /// fills them in.
    /// </summary>
    public FabricNodeHealthHist1year() {
    }
    
    /// <summary>
    /// The order matters: the parent link is set first, then the parent's AddManagedObject
    /// registers this object, so the tree is linked both ways once the constructor returns.
    /// </summary>
    public FabricNodeHealthHist1year(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    
    protected internal string ChildAction {
        get {
            return this.childAction;
        }
    }
    
    public ushort Cnt {
        get {
            return this.cnt;
        }
    }
    
    public byte HealthAvg {
        get {
            return this.healthAvg;
        }
    }
    
    public byte HealthMax {
        get {
            return this.healthMax;
        }
    }
    
    public byte HealthMin {
        get {
            return this.healthMin;
        }
    }
    
    public ushort HealthSpct {
        get {
            return this.healthSpct;
        }
    }
    
    public string HealthThr {
        get {
            return this.healthThr;
        }
    }
    
    public sbyte HealthTr {
        get {
            return this.healthTr;
        }
    }
    
    public ushort Index {
        get {
            return this.index;
        }
    }
    
    public uint LastCollOffset {
        get {
            return this.lastCollOffset;
        }
    }
    
    public string ModTs {
        get {
            return this.modTs;
        }
    }
    
    public string RepIntvEnd {
        get {
            return this.repIntvEnd;
        }
    }
    
    public string RepIntvStart {
        get {
            return this.repIntvStart;
        }
    }
    
    /// <summary>
    /// Only appends to the child list; unlike the parent constructor it sets no parent link. The
    /// cast throws InvalidCastException if mo is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }
    
    /// <summary>
    /// Delegates with the element name fabricNodeHealthHist1year, so callers that need another
    /// element name use the overload below.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "fabricNodeHealthHist1year", option);
    }
    
    /// <summary>
    /// With the Dirty option an object that is not dirty writes nothing, not even its element, and
    /// its children are skipped with it. A dirty object under Dirty gets an element with no
    /// attributes, since every attribute below is written only under All, followed by its children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (((option == WriteXmlOption.Dirty) 
                    && (this.IsDirty() == false))) {
            return;
        }
        w.WriteStartElement(localName);
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if ((option == WriteXmlOption.All)) {
            // XmlConvert formats numbers culture-invariantly, so the text reads back through the
            // matching XmlConvert.To calls in LoadFromXml.
            w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("dn", this.dn);
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("healthAvg", System.Xml.XmlConvert.ToString(this.healthAvg));
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("healthMax", System.Xml.XmlConvert.ToString(this.healthMax));
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("healthMin", System.Xml.XmlConvert.ToString(this.healthMin));
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("healthSpct", System.Xml.XmlConvert.ToString(this.healthSpct));
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("healthThr", this.healthThr);
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("healthTr", System.Xml.XmlConvert.ToString(this.healthTr));
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
        }
        if ((option == WriteXmlOption.All)) {
            // When rn is unset but dn is known, rn is derived from the text after the last slash
            // of dn. A dn with no slash is written unchanged.
            w.WriteAttributeString("rn", ((((string.IsNullOrEmpty(this.rn) == true) 
                            && (string.IsNullOrEmpty(this.dn) == false)) 
                            ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn)));
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString("status", this.status);
        }
        // Children are written before the end tag, so they nest inside this element, and they
        // receive the same option.
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }
    
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read before moving to the attributes, because once the reader sits on an attribute node
        // IsEmptyElement no longer describes the element.
        bool isempty = r.IsEmptyElement;
        // The handle is set before any parsing and the same handle is passed to every child
        // created below.
        this.SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                // Attributes are handled in document order. The rn case can fall back to dn only
                // if the dn attribute came earlier; an empty rn read before dn keeps the empty
                // value.
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "healthAvg":
                        this.healthAvg = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "healthMax":
                        this.healthMax = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "healthMin":
                        this.healthMin = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "healthSpct":
                        this.healthSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "healthThr":
                        this.healthThr = r.Value;
                        break;
                    case "healthTr":
                        this.healthTr = System.Xml.XmlConvert.ToSByte(r.Value);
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
                        // The pattern counts square brackets with a balancing group, so a slash
                        // inside brackets is never treated as the cut point. For example,
                        // "topology/pod-1/node-101/sys/HDfabricNodeHealth1year-2" gives
                        // "HDfabricNodeHealth1year-2", and "uni/a/[x/y]" gives "[x/y]".
                        this.rn = ((((string.IsNullOrEmpty(r.Value) == true) 
                                        && (string.IsNullOrEmpty(this.dn) == false)) 
                                        ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value));
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Unknown attributes are stored with the first letter upper-cased. If the
                        // key already exists, Add throws and the catch overwrites the entry
                        // through the indexer, so the last value wins.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (Exception) {
                // Catches both failed number parses and duplicate keys, keeping the raw attribute
                // text so the load goes on with the next attribute.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag to consume, so reading on would
        // run into the parent's content.
        if (isempty) {
            return;
        }
        // The loop returns at the first end tag it meets. It therefore depends on each child's
        // LoadFromXml consuming its own end tag; otherwise this object would stop early.
        while (r.Read()) {
            if ((r.NodeType == XmlNodeType.EndElement)) {
                return;
            }
            // Text, whitespace and comments between child elements are skipped.
            if ((r.NodeType != XmlNodeType.Element)) {
                continue;
            }
            // Each child element is created by name through the factory and added to the list
            // before it is loaded, so it stays in the list even if its loading throws.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }
    
    public override string MakeRn() {
        // An index of 3 gives "HDfabricNodeHealth1year-3", which matches the "{index}" template
        // given in Meta.
        return string.Format("HDfabricNodeHealth1year-{0}", index.ToString());
    }
    
    public string MakePDn() {
        // The parent name is the constant "sys" and does not depend on any field.
        return string.Format("sys");
    }
    
    /// <summary>
    /// Each meta entry pairs the property name with its XML attribute name, its CLR type and its
    /// access type. Meta lists 15 of these entries, and ChildAction has none.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            }, new string[] {
                "0-4294967295",});

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {
            }, new string[] {
                "0-4294967295",});

    public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            }, new string[] {
                "0-4294967295",});

    public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            }, new string[] {
                "0-4294967295",});

    public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            }, new string[] {
                "0-4294967295",});

    public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            }, new string[] {
                "0-4294967295",});

    /// <summary>
    /// Admits a comma-separated list of names from the set, at most 57 entries each followed by a
    /// comma and one optional final entry, for example "avgCrit,minWarn".
    /// </summary>
    public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
            }, new string[] {
                "0-4294967295",});

    public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            }, new string[] {
                "0-4294967295",});

    /// <summary>
    /// This is the only entry with Naming access; every other entry is ReadOnly except StatusMeta.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {
            }, new string[] {
                "0-4294967295",});

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            }, new string[] {
                "0-4294967295",});

    /// <summary>
    /// The pattern requires a four-digit year, month 01 to 12, day up to 31, hour 00 to 23, minutes
    /// and seconds, then an optional three-digit fraction and an optional offset that begins with
    /// "+". The two extra strings "defaultValue" and "never" are passed beside it.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                "defaultValue", 
                "never",}, new string[] {
                "0-4294967295",});

    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
            }, new string[] {
                "0-4294967295",});

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
            }, new string[] {
                "0-4294967295",});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {
            }, new string[] {
                "0-4294967295",});

    /// <summary>
    /// Admits up to three of created, modified and deleted separated by commas, for example
    /// "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
            }, new string[] {
                "0-4294967295",});

    public static string[] AccessPrivilege = new string[] {
            "admin"};

    /// <summary>
    /// Gives the class name, the element name used by WriteXml, the relative-name template with
    /// "{index}", the access type OutputOnly, the privilege "admin" and the property entries above.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeHealthHist1year", "fabricNodeHealthHist1year", "HDfabricNodeHealth1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
            }, new string[] {
            "admin"}, new AciPropertyMeta[] {
            CntMeta, 
            DnMeta, 
            HealthAvgMeta, 
            HealthMaxMeta, 
            HealthMinMeta, 
            HealthSpctMeta, 
            HealthThrMeta, 
            HealthTrMeta, 
            IndexMeta, 
            LastCollOffsetMeta, 
            ModTsMeta, 
            RepIntvEndMeta, 
            RepIntvStartMeta, 
            RnMeta, 
            StatusMeta});
    
    /// <summary>
    /// 15 is binary 1111, so the low four bits of the mask are set.
    /// </summary>
    private const uint FLD_MASK0 = 15u;
    
    public override void MarkDirty() {
        // The mask is assigned rather than OR-ed, so any other bits already set in dirtyMask0 are
        // cleared.
        this.dirtyMask0 = FLD_MASK0;
    }
}
}
