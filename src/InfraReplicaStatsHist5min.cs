/*
 * Models one five-minute history record of replica statistics as an output-only managed object
 * that moves to and from XML. LoadFromXml fills the private fields from element attributes. It
 * routes unknown or unconvertible attributes into xtraProperty, then builds child objects through
 * ClassFactory. WriteXml emits the same attributes when asked for all of them and then hands off
 * to the children. The read-only properties expose the loaded values, MakeRn rebuilds the relative
 * name from index, and the static metadata at the bottom describes each property's type, access
 * kind and allowed pattern.
 */
namespace Calranex.Aci {

using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

/// <summary>
/// Instances are either created empty and filled by LoadFromXml, or attached to a parent through
/// the one-argument constructor. No public setter exists, so the statistics held here can only come
/// from parsed XML.
/// </summary>
public class InfraReplicaStatsHist5min  : ManagedObject {

/// <summary>
/// Each field mirrors the XML attribute of the same name and keeps its default (null for strings,
/// zero for numbers) until LoadFromXml meets that attribute. A value that fails to convert leaves
/// the field as it was.
/// </summary>
private string childAction;
private ushort cnt;
private ushort index;
private uint lastCollOffset;
private string modTs;
private uint persTAvg;
private uint persTCum;
private uint persTMax;
private uint persTMin;
private uint persTPer;
private double persTRate;
private ushort persTSpct;
private string persTThr;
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

public InfraReplicaStatsHist5min() {
}
/// <summary>
/// Links both directions: this object records its parent, then the parent adds it to its own
/// children. A null pMo ends in a NullReferenceException, at the AddManagedObject call if not
/// before.
/// </summary>
public InfraReplicaStatsHist5min(ManagedObject pMo) {
    this.SetParentManagedObject(pMo);
    pMo.AddManagedObject (this);
}

/// <summary>
/// Replaces the whole of dirtyMask0 with FLD_MASK0 rather than adding bits, so any earlier mask
/// value is overwritten. WriteXml with the Dirty option checks IsDirty before writing anything.
/// </summary>
public override void MarkDirty() {
    dirtyMask0 = FLD_MASK0;
}

/// <summary>
/// ChildAction is the only accessor below public visibility. Like the rest, it is read-only and
/// returns whatever LoadFromXml stored.
/// </summary>
protected internal string ChildAction { get { return childAction; } }
public ushort Cnt { get { return cnt; } }
public ushort Index { get { return index; } }
public uint LastCollOffset { get { return lastCollOffset; } }
public string ModTs { get { return modTs; } }
public uint PersTAvg { get { return persTAvg; } }
public uint PersTCum { get { return persTCum; } }
public uint PersTMax { get { return persTMax; } }
public uint PersTMin { get { return persTMin; } }
public uint PersTPer { get { return persTPer; } }
public double PersTRate { get { return persTRate; } }
public ushort PersTSpct { get { return persTSpct; } }
public string PersTThr { get { return persTThr; } }
public int PersTTr { get { return persTTr; } }
public string RepIntvEnd { get { return repIntvEnd; } }
public string RepIntvStart { get { return repIntvStart; } }
public uint ReplTAvg { get { return replTAvg; } }
public uint ReplTCum { get { return replTCum; } }
public uint ReplTMax { get { return replTMax; } }
public uint ReplTMin { get { return replTMin; } }
public uint ReplTPer { get { return replTPer; } }
public double ReplTRate { get { return replTRate; } }
public ushort ReplTSpct { get { return replTSpct; } }
public string ReplTThr { get { return replTThr; } }
public int ReplTTr { get { return replTTr; } }
/// <summary>
/// Appends to the inherited child list after a cast to AciBase, so a ManagedObject that is not an
/// AciBase throws InvalidCastException. Unlike the parent constructor, this does not set the
/// child's parent.
/// </summary>
public void AddChild(ManagedObject mo) {
    child.Add((AciBase)mo);
}

/// <summary>
/// Writes under the fixed element name infraReplicaStatsHist5min, which matches the XML name
/// carried by Meta.
/// </summary>
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
    WriteXml(w, "infraReplicaStatsHist5min", option);
}

public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    // With the Dirty option, a clean object writes nothing at all, not even an empty element. Its
    // children are skipped as well, because childWriteXml is never reached.
    if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
    w.WriteStartElement(localName);
    // Every attribute is gated on All, so under Dirty a dirty object emits only a bare element
    // plus whatever its children write. Attributes appear in alphabetical order, with the
    // inherited dn, rn and status interleaved.
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("childAction", childAction);
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("dn", dn);
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("index", XmlConvert.ToString(index));
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("modTs", modTs);
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("persTAvg", XmlConvert.ToString(persTAvg));
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("persTCum", XmlConvert.ToString(persTCum));
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("persTMax", XmlConvert.ToString(persTMax));
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("persTMin", XmlConvert.ToString(persTMin));
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("persTPer", XmlConvert.ToString(persTPer));
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("persTRate", XmlConvert.ToString(persTRate));
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("persTSpct", XmlConvert.ToString(persTSpct));
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("persTThr", persTThr);
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("persTTr", XmlConvert.ToString(persTTr));
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("repIntvEnd", repIntvEnd);
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("repIntvStart", repIntvStart);
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("replTAvg", XmlConvert.ToString(replTAvg));
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("replTCum", XmlConvert.ToString(replTCum));
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("replTMax", XmlConvert.ToString(replTMax));
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("replTMin", XmlConvert.ToString(replTMin));
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("replTPer", XmlConvert.ToString(replTPer));
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("replTRate", XmlConvert.ToString(replTRate));
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("replTSpct", XmlConvert.ToString(replTSpct));
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("replTThr", replTThr);
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("replTTr", XmlConvert.ToString(replTTr));
    }
    if(option == WriteXmlOption.All ) {
        // When rn is empty but dn is known, the written rn is derived from dn. The balancing group
        // d counts open square brackets, and (?(d)(?!)) rejects a match while a bracket is still
        // open, so only a slash outside brackets can end the stripped prefix: "a/b/rn-[x/y]" gives
        // "rn-[x/y]". A dn with no such slash is written unchanged.
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ?
            Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
    }
    if(option == WriteXmlOption.All ) {
        w.WriteAttributeString("status", status);
    }
    // Children are written inside this element, after all attributes and before the end tag. They
    // receive the same option, so dirty filtering applies to each of them on its own.
    childWriteXml(w, option);
    w.WriteEndElement();
}

public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
    // IsEmptyElement must be read now, while the reader is still on the element. Once
    // MoveToNextAttribute moves it onto an attribute, the property reports false, and a
    // self-closing element would then let the child loop read into the parent's content.
    bool empty = r.IsEmptyElement;
    // The handle is stored before parsing and passed unchanged to each child's LoadFromXml.
    SetHandle(Acihandle);
    while (r.MoveToNextAttribute()) {
        // Conversion failures are caught per attribute, so one bad value does not stop the
        // remaining attributes from loading. For example, cnt="70000" overflows ushort, so
        // XmlConvert.ToUInt16 throws, cnt keeps its previous value, and the text is stored in
        // xtraProperty under Cnt.
        try {
            switch(r.Name) {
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
            case "persTAvg":
                this.persTAvg = XmlConvert.ToUInt32(r.Value);
                break;
            case "persTCum":
                this.persTCum = XmlConvert.ToUInt32(r.Value);
                break;
            case "persTMax":
                this.persTMax = XmlConvert.ToUInt32(r.Value);
                break;
            case "persTMin":
                this.persTMin = XmlConvert.ToUInt32(r.Value);
                break;
            case "persTPer":
                this.persTPer = XmlConvert.ToUInt32(r.Value);
                break;
            case "persTRate":
                this.persTRate = XmlConvert.ToDouble(r.Value);
                break;
            case "persTSpct":
                this.persTSpct = XmlConvert.ToUInt16(r.Value);
                break;
            case "persTThr":
                this.persTThr = r.Value;
                break;
            case "persTTr":
                this.persTTr = XmlConvert.ToInt32(r.Value);
                break;
            case "repIntvEnd":
                this.repIntvEnd = r.Value;
                break;
            case "repIntvStart":
                this.repIntvStart = r.Value;
                break;
            case "replTAvg":
                this.replTAvg = XmlConvert.ToUInt32(r.Value);
                break;
            case "replTCum":
                this.replTCum = XmlConvert.ToUInt32(r.Value);
                break;
            case "replTMax":
                this.replTMax = XmlConvert.ToUInt32(r.Value);
                break;
            case "replTMin":
                this.replTMin = XmlConvert.ToUInt32(r.Value);
                break;
            case "replTPer":
                this.replTPer = XmlConvert.ToUInt32(r.Value);
                break;
            case "replTRate":
                this.replTRate = XmlConvert.ToDouble(r.Value);
                break;
            case "replTSpct":
                this.replTSpct = XmlConvert.ToUInt16(r.Value);
                break;
            case "replTThr":
                this.replTThr = r.Value;
                break;
            case "replTTr":
                this.replTTr = XmlConvert.ToInt32(r.Value);
                break;
            case "rn":
                // An empty rn combined with a known dn falls back to the text after the last slash
                // of dn. The pattern strips everything up to that final slash, so
                // "a/b/HDinfraReplicaStats5min-3" gives "HDinfraReplicaStats5min-3". Because dn is
                // only set when its attribute is met, this fallback only works if dn appears
                // before rn in the element.
                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ?
                    Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
            case "status":
                this.status = r.Value;
                break;
            default:
                // Unrecognised attribute names are kept with their first letter upper-cased, so
                // fooBar becomes FooBar. If Add throws, for instance on a name already stored, the
                // catch below stores the value through the indexer instead.
                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            }
        } catch (Exception) {
            // Uses the same key scheme as the default case. A known attribute whose value failed
            // to convert is still kept here as its raw text.
            this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
    }
    // A self-closing element has no children, and reading further would consume the nodes that
    // follow it in the parent.
    if(empty) return;
    // The loop stops at the first end element it meets, so each child's LoadFromXml must leave the
    // reader on or beyond that child's own end tag. Text, comments and whitespace between children
    // are skipped.
    while (r.Read()) {
        if (r.NodeType == XmlNodeType.EndElement) break;
        if (r.NodeType != XmlNodeType.Element) continue;
            // The child is added to the list before it loads, so if its LoadFromXml throws, the
            // partly filled child remains in child.
            AciBase ch = ClassFactory.CreateObject(r.Name);
            child.Add(ch);
            ch.LoadFromXml(r, Acihandle);
    }
}

/// <summary>
/// Builds the relative name from index alone, following the HDinfraReplicaStats5min-{index}
/// template in Meta: index 3 gives "HDinfraReplicaStats5min-3". No other field takes part, so two
/// records with the same index get the same rn.
/// </summary>
public override string MakeRn() {
    return string.Format("HDinfraReplicaStats5min-{0}",index.ToString());
}

/// <summary>
/// Returns the fixed text "None" whatever the object holds. string.Format with no arguments passes
/// the text through unchanged.
/// </summary>
public string MakePDn() {
    return string.Format("None");
}

/// <summary>
/// Lists the same two privileges as Meta, but the two arrays are separate, so changing one does not
/// change the other.
/// </summary>
public static string[] AccessPrivilege = { "admin","fabric-equipment"};
const uint FLD_MASK0   = 0x000000f; 
private static Dictionary<string, int> fieldIndex;
/// <summary>
/// Each AciPropertyMeta pairs a property name with its XML attribute name, its .NET type, an access
/// kind and, where given, a pattern for allowed text. Only Index is a Naming property, matching its
/// role in MakeRn. Only Status is ReadWrite, and the rest are ReadOnly.
/// </summary>
public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
/// <summary>
/// The ModTs pattern accepts timestamps of the form yyyy-MM-ddTHH:mm:ss with optional three-digit
/// milliseconds and an optional offset, which it allows only with a plus sign. "defaultValue" and
/// "never" are listed alongside it.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta PersTAvgMeta = new AciPropertyMeta("PersTAvg", "persTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta PersTCumMeta = new AciPropertyMeta("PersTCum", "persTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta PersTMaxMeta = new AciPropertyMeta("PersTMax", "persTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta PersTMinMeta = new AciPropertyMeta("PersTMin", "persTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta PersTPerMeta = new AciPropertyMeta("PersTPer", "persTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta PersTRateMeta = new AciPropertyMeta("PersTRate", "persTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta PersTSpctMeta = new AciPropertyMeta("PersTSpct", "persTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
/// <summary>
/// Threshold text is a comma-separated list drawn from the names in the pattern: up to 57 names
/// each followed by a comma, then at most one more, such as "avgMajor,rateHigh". ReplTThr repeats
/// the same pattern, so any change to the name set must be made in both.
/// </summary>
public static readonly AciPropertyMeta PersTThrMeta = new AciPropertyMeta("PersTThr", "persTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta PersTTrMeta = new AciPropertyMeta("PersTTr", "persTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
/// <summary>
/// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs but list no extra named
/// values.
/// </summary>
public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta ReplTAvgMeta = new AciPropertyMeta("ReplTAvg", "replTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta ReplTCumMeta = new AciPropertyMeta("ReplTCum", "replTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta ReplTMaxMeta = new AciPropertyMeta("ReplTMax", "replTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta ReplTMinMeta = new AciPropertyMeta("ReplTMin", "replTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta ReplTPerMeta = new AciPropertyMeta("ReplTPer", "replTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta ReplTRateMeta = new AciPropertyMeta("ReplTRate", "replTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta ReplTSpctMeta = new AciPropertyMeta("ReplTSpct", "replTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta ReplTThrMeta = new AciPropertyMeta("ReplTThr", "replTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta ReplTTrMeta = new AciPropertyMeta("ReplTTr", "replTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
/// <summary>
/// Dn and Rn are the only metas given 0 and 256 in the two slots that are null for the other
/// properties.
/// </summary>
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
/// <summary>
/// Status allows up to three of created, modified and deleted joined by commas, such as
/// "created,modified".
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
/// <summary>
/// Ties the class to its XML name and relative-name template and marks it OutputOnly. The property
/// array covers every attribute handled above except childAction, which is read and written as XML
/// but has no meta entry here.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("InfraReplicaStatsHist5min", "infraReplicaStatsHist5min", "HDinfraReplicaStats5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin","fabric-equipment"}, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PersTAvgMeta, PersTCumMeta, PersTMaxMeta, PersTMinMeta, PersTPerMeta, PersTRateMeta, PersTSpctMeta, PersTThrMeta, PersTTrMeta, RepIntvEndMeta, RepIntvStartMeta, ReplTAvgMeta, ReplTCumMeta, ReplTMaxMeta, ReplTMinMeta, ReplTPerMeta, ReplTRateMeta, ReplTSpctMeta, ReplTThrMeta, ReplTTrMeta, RnMeta, StatusMeta }

 );
};
}
