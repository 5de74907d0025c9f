/*
 * Holds one read-only statistics record of counters, single-byte normalized readings, timestamps
 * and a threshold list, filled from XML and written back to XML. LoadFromXml copies each attribute
 * into a field, keeps unknown or unparsable attributes in the inherited xtraProperty map, and then
 * builds child objects through ClassFactory. WriteXml emits every attribute only for
 * WriteXmlOption.All and then delegates children to childWriteXml. The inherited dn, rn, status,
 * child, xtraProperty and dirtyMask0 are shared with ManagedObject, and the static meta entries
 * list each property's name, type and access.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
/// <summary>
/// Fields are set only by LoadFromXml; the public accessors expose them without setters, matching
/// the ReadOnly access in the meta entries for every property except Status.
/// </summary>
public class EqptcapacityL3Entry5min : ManagedObject {
    // Properties
    private string childAction;
    private ushort cnt;
    private uint lastCollOffset;
    private string modTs;
    private byte normalizedAvg;
    private byte normalizedLast;
    private byte normalizedMax;
    private byte normalizedMin;
    private ushort normalizedSpct;
    private string normalizedThr;
    private sbyte normalizedTr;
    private byte normalizedTrBase;
    private long normalizedTtl;
    private string repIntvEnd;
    private string repIntvStart;
    /// <summary>
    /// Has the low four bits set; MarkDirty copies it into dirtyMask0 as the object's whole dirty
    /// mask.
    /// </summary>
    private const uint FLD_MASK0 = 0xF;
    /// <summary>
    /// Lists the same single privilege that is passed to the AciMoMeta at the end of the class.
    /// </summary>
    public static string[] AccessPrivilege = {"admin", };

    // Constructors
    public EqptcapacityL3Entry5min () {
    }

    /// <summary>
    /// Links both ways: this object records pMo as its parent, then registers itself in pMo's
    /// children, so pMo must not be null.
    /// </summary>
    public EqptcapacityL3Entry5min (ManagedObject pMo) {
        SetParentManagedObject (pMo);
        pMo.AddManagedObject (this);
    }

    public override void MarkDirty () {
        // Assigns rather than ORs, so any earlier dirty bits in dirtyMask0 are replaced by the
        // full mask.
        dirtyMask0 = FLD_MASK0;
    }

    // Accessors
    protected internal string ChildAction {
        // Unlike the other properties, childAction has no AciPropertyMeta entry in Meta, although
        // it is read and written like the rest.
        get {
            return childAction;
        }
    }

    public ushort Cnt {
        get {
            return cnt;
        }
    }

    public uint LastCollOffset {
        get {
            return lastCollOffset;
        }
    }

    public string ModTs {
        get {
            return modTs;
        }
    }

    public byte NormalizedAvg {
        get {
            return normalizedAvg;
        }
    }

    public byte NormalizedLast {
        get {
            return normalizedLast;
        }
    }

    public byte NormalizedMax {
        get {
            return normalizedMax;
        }
    }

    public byte NormalizedMin {
        get {
            return normalizedMin;
        }
    }

    public ushort NormalizedSpct {
        get {
            return normalizedSpct;
        }
    }

    public string NormalizedThr {
        get {
            return normalizedThr;
        }
    }

    public sbyte NormalizedTr {
        get {
            return normalizedTr;
        }
    }

    public byte NormalizedTrBase {
        get {
            return normalizedTrBase;
        }
    }

    public long NormalizedTtl {
        get {
            return normalizedTtl;
        }
    }

    public string RepIntvEnd {
        get {
            return repIntvEnd;
        }
    }

    public string RepIntvStart {
        get {
            return repIntvStart;
        }
    }

    // Mutators
    public void AddChild (ManagedObject mo) {
        // Appends without a duplicate check and, unlike the parent constructor, does not set mo's
        // parent.
        child.Add (mo);
    }

    // Methods
    public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        // Supplies the element name used for this class, which is the same name given in Meta.
        WriteXml (w, "eqptcapacityL3Entry5min", option);
    }

    public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // Under Dirty a clean object writes nothing at all, not even its children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        // Each attribute below is written only for All, so a dirty object written under Dirty
        // produces a bare element that still carries its children.
        w.WriteStartElement (localName);
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString ("childAction", childAction);
        }
        if ((option == WriteXmlOption.All)) {
            // XmlConvert formats numbers culture-independently, the same form that
            // XmlConvert.ToUInt16 and similar methods parse back in LoadFromXml.
            w.WriteAttributeString ("cnt", XmlConvert.ToString (cnt));
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString ("dn", dn);
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString ("lastCollOffset", XmlConvert.ToString (lastCollOffset));
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString ("modTs", modTs);
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString ("normalizedAvg", XmlConvert.ToString (normalizedAvg));
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString ("normalizedLast", XmlConvert.ToString (normalizedLast));
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString ("normalizedMax", XmlConvert.ToString (normalizedMax));
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString ("normalizedMin", XmlConvert.ToString (normalizedMin));
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString ("normalizedSpct", XmlConvert.ToString (normalizedSpct));
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString ("normalizedThr", normalizedThr);
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString ("normalizedTr", XmlConvert.ToString (normalizedTr));
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString ("normalizedTrBase", XmlConvert.ToString (normalizedTrBase));
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString ("normalizedTtl", XmlConvert.ToString (normalizedTtl));
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString ("repIntvEnd", repIntvEnd);
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString ("repIntvStart", repIntvStart);
        }
        if ((option == WriteXmlOption.All)) {
            // When rn is empty but dn is set, the regex strips the longest prefix of dn ending in
            // a '/' that lies outside square brackets, tracked by the balancing group d. For
            // example, "a/b[x/y]/c" gives "c", because the slash inside the brackets is skipped; a
            // dn with no such slash does not match and is written whole.
            w.WriteAttributeString ("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if ((option == WriteXmlOption.All)) {
            w.WriteAttributeString ("status", status);
        }
        childWriteXml (w, option);
        w.WriteEndElement ();
    }

    public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null) {
        // Read before the attribute loop because, once the reader sits on an attribute node,
        // IsEmptyElement no longer describes the element.
        bool isEmpty = r.IsEmptyElement;
        // The same handle is passed on to every child loaded below.
        SetHandle(Acihandle);
        // Each string case simply copies the text, so its catch is not expected to run; numeric
        // cases fall to their catch on FormatException or OverflowException.
        while (r.MoveToNextAttribute()) {
            switch(r.Name) {
                case "childAction":
                    try {
                        childAction = r.Value;
                    } catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "cnt":
                    try {
                        // An out-of-range value such as "70000" overflows ushort, so
                        // xtraProperty["Cnt"] receives "70000" and cnt keeps its previous value.
                        cnt = XmlConvert.ToUInt16(r.Value);
                    } catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "dn":
                    try {
                        dn = r.Value;
                    } catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "lastCollOffset":
                    try {
                        lastCollOffset = XmlConvert.ToUInt32(r.Value);
                    } catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "modTs":
                    try {
                        modTs = r.Value;
                    } catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "normalizedAvg":
                    try {
                        normalizedAvg = XmlConvert.ToByte(r.Value);
                    } catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "normalizedLast":
                    try {
                        normalizedLast = XmlConvert.ToByte(r.Value);
                    } catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "normalizedMax":
                    try {
                        normalizedMax = XmlConvert.ToByte(r.Value);
                    } catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "normalizedMin":
                    try {
                        normalizedMin = XmlConvert.ToByte(r.Value);
                    } catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "normalizedSpct":
                    try {
                        normalizedSpct = XmlConvert.ToUInt16(r.Value);
                    } catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "normalizedThr":
                    try {
                        normalizedThr = r.Value;
                    } catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "normalizedTr":
                    try {
                        // sbyte accepts only -128 to 127; anything outside is kept as text under
                        // "NormalizedTr".
                        normalizedTr = XmlConvert.ToSByte(r.Value);
                    } catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "normalizedTrBase":
                    try {
                        normalizedTrBase = XmlConvert.ToByte(r.Value);
                    } catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "normalizedTtl":
                    try {
                        // Parsed as a signed 64-bit value, the widest numeric field here.
                        normalizedTtl = XmlConvert.ToInt64(r.Value);
                    } catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "repIntvEnd":
                    try {
                        repIntvEnd = r.Value;
                    } catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "repIntvStart":
                    try {
                        repIntvStart = r.Value;
                    } catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "rn":
                    try {
                        // Falls back to deriving rn from dn with the same regex as WriteXml, but
                        // only if dn was already read, so an rn attribute that comes before dn
                        // stays empty.
                        rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    } catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "status":
                    try {
                        status = r.Value;
                    } catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                default:
                    // Attribute names with no matching case are kept as raw text, keyed with their
                    // first letter uppercased by Utils.FirstCharUpper.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    break;
            }
        }
        // A self-closing element has neither children nor an end tag, so the child loop must not
        // run.
        if (isEmpty) {
            return;
        }
        // The first EndElement seen ends the loop, so each child's LoadFromXml must consume
        // through its own end tag; otherwise that tag would end this element's load early. Text,
        // comments and other non-element nodes are skipped.
        while(r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // The element name chooses the type, and the result is cast to AciBase before it is
            // stored and loaded recursively with the same handle.
            AciBase cm = (AciBase)ClassFactory.CreateObject(r.Name);
            child.Add(cm);
            cm.LoadFromXml(r, Acihandle);
        }
    }

    public string MakePDn() {
        // Always returns the fixed path "sys/eqptcapacity"; the format string has no placeholders,
        // so string.Format leaves it unchanged.
        return string.Format("sys" + "/" + "eqptcapacity");
    }

    // Meta Information
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295", });
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof (uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });
    /// <summary>
    /// The pattern describes a timestamp with a four-digit year, a two-digit month, day, hour,
    /// minute and second, an optional three-digit fraction and an optional +hh:mm offset;
    /// "defaultValue" and "never" are listed as named constants.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never", }, new string[]{"0-4294967295", });
    public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof (byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });
    public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof (byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });
    public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof (byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });
    public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof (byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });
    public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });
    /// <summary>
    /// Accepts zero to 57 threshold names, each followed by a comma, then at most one more name
    /// without a comma, so up to 58 names in total and also the empty string.
    /// </summary>
    public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295", });
    public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof (sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });
    public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof (byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });
    public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });
    /// <summary>
    /// Uses the same timestamp pattern as ModTs and RepIntvStart, but with no named constants.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295", });
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295", });
    /// <summary>
    /// Rn carries the same 0 and 256 pair as Dn, and LoadFromXml and WriteXml derive it from dn
    /// when it is empty.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295", });
    /// <summary>
    /// Status is the only ReadWrite property; its pattern allows up to three of created, modified
    /// and deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295", });

    /// <summary>
    /// Collects the 17 property entries, with none for childAction, and marks the class OutputOnly
    /// with the single "admin" privilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL3Entry5min", "eqptcapacityL3Entry5min", "CDeqptcapacityL3Entry5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", }, new AciPropertyMeta[]{CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}); 
}
}
