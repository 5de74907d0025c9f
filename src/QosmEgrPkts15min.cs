/*
 * Holds one record of drop statistics for a reporting interval: average, minimum, maximum,
 * cumulative, periodic, last, rate and threshold values, plus the interval's start and end
 * timestamps. Every field is exposed through a getter only. LoadFromXml parses each attribute with
 * the XmlConvert conversion that matches the field's type, moves unknown or unparsable attributes
 * to xtraProperty, and loads child elements through ClassFactory. WriteXml writes the same
 * attributes back with matching XmlConvert formatting. Unlike QosmClass, this class has no MakeRn,
 * its Meta rn pattern has no placeholder, and MakePDn returns the literal "None".
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
using static AciMoMeta.AccessType;
using static AciPropertyMeta.AccessType;
public class QosmEgrPkts15min : ManagedObject {
    private string childAction;
    /// <summary>
    /// A 16-bit count, so only 0–65535 can be loaded into it.
    /// </summary>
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
    /// <summary>
    /// The only signed drop field, so it alone can hold a negative value; its base, dropTrBase, is
    /// unsigned.
    /// </summary>
    private long dropTr;
    private ulong dropTrBase;
    private uint lastCollOffset;
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    private static Dictionary<string, int> propIndex;

    private const UInt32 FLD_MASK0 = 0x0000000Fu;
    public QosmEgrPkts15min() : base() {
    }

    /// <summary>
    /// Sets pMo as parent, then registers this record among pMo's children; a null pMo fails at
    /// AddManagedObject.
    /// </summary>
    public QosmEgrPkts15min(ManagedObject pMo) : base() {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Overwrites dirtyMask0 with 0xF, so any other bits that were set in it are cleared.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction {
        get { return childAction; }
        }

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

    public void AddChild(ManagedObject mo) {
        this.child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        this.WriteXml(w, "qosmEgrPkts15min", option);
    }

    /// <summary>
    /// A record that is not dirty writes nothing in Dirty mode. A dirty one still gets no
    /// attributes, since each one below is gated on All, so only its children are written inside
    /// the element.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All) {
            // XmlConvert.ToString writes integers in invariant form with no group separators, so
            // the XmlConvert.To* calls in LoadFromXml can parse them back.
            w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropBase", XmlConvert.ToString(this.dropBase));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropLast", XmlConvert.ToString(this.dropLast));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropThr", this.dropThr);
        }
        if (option == WriteXmlOption.All) {
            // May carry a leading minus sign, unlike every other numeric attribute here.
            w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.dropTrBase));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
        }
        if (option == WriteXmlOption.All) {
            // When rn is empty and dn is set, rn is whatever follows the last slash outside square
            // brackets: dn "a/b/c-[x/y]" loses "a/b/" and yields "c-[x/y]", because the slash
            // inside the brackets does not count.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", this.status);
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read first, because after MoveToNextAttribute the reader sits on an attribute node,
        // where IsEmptyElement is false.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Attributes are visited in document order, so a derived rn depends on dn having been seen
        // already.
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // Text such as "70000" or "-1" overflows or fails ToUInt16. It then ends
                        // up in xtraProperty under "Cnt", and cnt is not changed.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "dropAvg":
                        this.dropAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropBase":
                        this.dropBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropCum":
                        this.dropCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropLast":
                        this.dropLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropMax":
                        this.dropMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropMin":
                        this.dropMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropPer":
                        this.dropPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropRate":
                        // Accepts invariant forms such as "1.5E2", "INF" and "NaN". A
                        // culture-formatted value like "1,5" throws and is kept as raw text in
                        // xtraProperty.
                        this.dropRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "dropSpct":
                        this.dropSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dropThr":
                        this.dropThr = r.Value;
                        break;
                    case "dropTr":
                        // ToInt64 accepts negatives; values outside the long range throw and go to
                        // the catch.
                        this.dropTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "dropTrBase":
                        this.dropTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
                        // Derivation reads this.dn, so it works only when the dn attribute appears
                        // before rn in the same element.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        {
                        // Unrecognised names are stored with their first letter upper-cased, so
                        // "fooBar" becomes the key "FooBar".
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        }
                        continue;
                    }
                }
            catch {
                // Reached when a conversion fails on bad format or range, or when Add throws. The
                // raw string replaces any entry with that key, and the typed field keeps its
                // earlier value.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
        }
        if (empty) {
            return;
        }
        // Each child is appended before it loads, so a child whose load throws is already in the
        // list. Because a child consumes its subtree through its own end tag, the EndElement that
        // stops this loop is this record's closing tag.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
            return;
        }
        if (r.NodeType != XmlNodeType.Element) {
            continue;
        }

        AciBase ch = ClassFactory.CreateObject(r.Name);
        this.child.Add(ch);
        ch.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// String.Format with no placeholders returns its format text, so this always yields the
    /// literal "None".
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }

    /// <summary>
    /// Same names that Meta is given, but held in an array that is separate and can be reassigned.
    /// </summary>
    public static string[] AccessPrivilege = {
        "access-qos", 
        "admin" };

    /// <summary>
    /// The metadata types mirror the fields: ushort for cnt and dropSpct, ulong for most drop
    /// values, double for dropRate and long for dropTr.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295"});

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295"});

    public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295"});

    public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295"});

    public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295"});

    public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295"});

    public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295"});

    public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295"});

    public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295"});

    public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295"});

    public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295"});

    /// <summary>
    /// A comma-separated set of names. Each name pairs one of cumulative, periodic, min, max, avg,
    /// rate, trend or lastReading with one of Warn, Minor, Major, Crit, High, Low or Recovering,
    /// and defaultValue and unspecified are also allowed. That makes 58 names: up to 57 may be
    /// followed by a comma and one more can end the list, as in "maxCrit,avgWarn".
    /// </summary>
    public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{ "0-4294967295"});

    public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295"});

    public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295"});

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295"});

    /// <summary>
    /// Only the last-modified time lists "defaultValue" and "never" with its timestamp pattern.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue",  "never" }, new string[]{ "0-4294967295"});

    /// <summary>
    /// The interval bounds use the same timestamp pattern as modTs but list no extra values.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{ "0-4294967295"});

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{ "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295"});

    /// <summary>
    /// Up to three of created, modified and deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295"});

    /// <summary>
    /// The rn pattern "CDqosmEgrPkts15min" has no {…} placeholder, unlike QosmClass's
    /// "class-{qosGrp}", and this class has no MakeRn to build it. ChildAction is also absent from
    /// the property list.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("QosmEgrPkts15min", "qosmEgrPkts15min", "CDqosmEgrPkts15min", _VersionMeta.Version102j, OutputOnly, new string[]{},
        new string[]{"access-qos", 
        "admin" }, 
        new AciPropertyMeta[]{
        CntMeta,
        DnMeta,
        DropAvgMeta,
        DropBaseMeta,
        DropCumMeta,
        DropLastMeta,
        DropMaxMeta,
        DropMinMeta,
        DropPerMeta,
        DropRateMeta,
        DropSpctMeta,
        DropThrMeta,
        DropTrMeta,
        DropTrBaseMeta,
        LastCollOffsetMeta,
        ModTsMeta,
        RepIntvEndMeta,
        RepIntvStartMeta,
        RnMeta,
        StatusMeta}
    );
}
}
