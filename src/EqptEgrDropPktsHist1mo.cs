/*
 * Holds one read-only statistics record: three parallel groups of counters (afdWred, buffer,
 * error), each with Avg/Cum/Max/Min/Per/Rate/Spct/Thr/Tr values, plus cnt, index, lastCollOffset
 * and three timestamp strings. LoadFromXml fills the private fields from the attributes of one XML
 * element. Attributes it cannot map or parse go into the inherited xtraProperty dictionary, and
 * each nested element becomes a child object built by ClassFactory. WriteXml does the reverse,
 * writing every field only when asked for the All option, then the children. The index field names
 * the object through MakeRn, and the static metadata at the end lists each property's XML name,
 * type, access kind and allowed pattern.
 */
using System;

using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
/// <summary>
/// Every field is set only inside LoadFromXml; the public properties have getters but no setters,
/// so a new instance holds zeros and null strings until XML is loaded into it.
/// </summary>
public class EqptEgrDropPktsHist1mo : ManagedObject {
/// <summary>
/// afdWred group: Avg, Cum, Max, Min and Per are unsigned 64-bit, Rate is a double, Spct a ushort,
/// Thr a raw string and Tr a signed 64-bit value. The buffer and error groups below repeat this
/// exact layout, and LoadFromXml parses each field with the XmlConvert method matching its type.
/// </summary>
private ulong afdWredAvg;
private ulong afdWredCum;
private ulong afdWredMax;
private ulong afdWredMin;
private ulong afdWredPer;
private double afdWredRate;
private ushort afdWredSpct;
private string afdWredThr;
private long afdWredTr;
/// <summary>
/// buffer group, laid out the same way as the afdWred group above.
/// </summary>
private ulong bufferAvg;
private ulong bufferCum;
private ulong bufferMax;
private ulong bufferMin;
private ulong bufferPer;
private double bufferRate;
private ushort bufferSpct;
private string bufferThr;
private long bufferTr;
/// <summary>
/// Kept only as the raw attribute text and exposed as protected internal, not public.
/// </summary>
private string childAction;
private ushort cnt;
/// <summary>
/// error group, laid out the same way as the afdWred group above.
/// </summary>
private ulong errorAvg;
private ulong errorCum;
private ulong errorMax;
private ulong errorMin;
private ulong errorPer;
private double errorRate;
private ushort errorSpct;
private string errorThr;
private long errorTr;
/// <summary>
/// Naming value: MakeRn builds the relative name from it, and IndexMeta is the only property marked
/// Naming.
/// </summary>
private ushort index;
private uint lastCollOffset;
/// <summary>
/// modTs, repIntvEnd and repIntvStart stay as the raw text from XML; nothing here parses them into
/// DateTime, and their Meta entries hold a regex for the expected timestamp form.
/// </summary>
private string modTs;
private string repIntvEnd;
private string repIntvStart;
/// <summary>
/// Value copied into dirtyMask0 by MarkDirty; 15 has the low four bits set.
/// </summary>
private const uint FLD_MASK0 = 15u;

/// <summary>
/// Creates a detached object with no parent; ClassFactory.CreateObject in LoadFromXml relies on
/// parameterless creation before attaching the result to a child list.
/// </summary>
public EqptEgrDropPktsHist1mo() {
}

/// <summary>
/// Links both directions: this object records pMo as its parent, then pMo lists this object among
/// its children. A null pMo throws at the AddManagedObject call after SetParentManagedObject has
/// already run.
/// </summary>
public EqptEgrDropPktsHist1mo(ManagedObject pMo) {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
}

// Required access privilege to view, change, or create the object
public static string[] AccessPrivilege = {"admin",};

/// <summary>
/// Overwrites dirtyMask0 instead of OR-ing into it, so any earlier mask bits are replaced. Once
/// dirty, WriteXml with the Dirty option no longer returns early.
/// </summary>
public override void MarkDirty() { 
    dirtyMask0 = FLD_MASK0;
}


#region Property Accessors
#pragma warning disable 1591
public ulong AfdWredAvg { 
    get { return afdWredAvg; } 
}

public ulong AfdWredCum { 
    get { return afdWredCum; } 
}

public ulong AfdWredMax { 
    get { return afdWredMax; } 
}

public ulong AfdWredMin { 
    get { return afdWredMin; } 
}

public ulong AfdWredPer { 
    get { return afdWredPer; } 
}

public double AfdWredRate { 
    get { return afdWredRate; } 
}

public ushort AfdWredSpct { 
    get { return afdWredSpct; } 
}

public string AfdWredThr { 
    get { return afdWredThr; } 
}

public long AfdWredTr { 
    get { return afdWredTr; } 
}

public ulong BufferAvg { 
    get { return bufferAvg; } 
}

public ulong BufferCum { 
    get { return bufferCum; } 
}

public ulong BufferMax { 
    get { return bufferMax; } 
}

public ulong BufferMin { 
    get { return bufferMin; } 
}

public ulong BufferPer { 
    get { return bufferPer; } 
}

public double BufferRate { 
    get { return bufferRate; } 
}

public ushort BufferSpct { 
    get { return bufferSpct; } 
}

public string BufferThr { 
    get { return bufferThr; } 
}

public long BufferTr { 
    get { return bufferTr; } 
}

/// <summary>
/// The only accessor that is not public, so outside the assembly childAction is visible only to
/// derived types.
/// </summary>
protected internal string ChildAction { 
    get { return childAction; } 
}

public ushort Cnt { 
    get { return cnt; } 
}

public ulong ErrorAvg { 
    get { return errorAvg; } 
}

public ulong ErrorCum { 
    get { return errorCum; } 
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

public ushort Index { 
    get { return index; } 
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

#pragma warning restore 1591
#endregion

#region MO requirements
/// <summary>
/// The cast throws InvalidCastException if mo is a ManagedObject that is not also an AciBase, and
/// nothing checks for duplicates, so the same object can be added twice.
/// </summary>
public void AddChild(ManagedObject mo) {
    child.Add((AciBase)mo);
}

/// <summary>
/// Uses the fixed element name eqptEgrDropPktsHist1mo; the overload below lets a caller write the
/// same content under another name.
/// </summary>
public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
    WriteXml(w, "eqptEgrDropPktsHist1mo", option);
}

public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    // In Dirty mode a clean object writes nothing at all, not even an empty element, and its
    // children are skipped too, because childWriteXml is never reached.
    if (option == WriteXmlOption.Dirty && !IsDirty()) return;
    w.WriteStartElement(localName);
    // Each attribute is written only in All mode. With Dirty on a dirty object, or any other
    // option value, the element gets no attributes and holds only its children. Attributes come
    // out in alphabetical order, the same order as the property list in Meta.
    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("afdWredAvg", XmlConvert.ToString(afdWredAvg));
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("afdWredCum", XmlConvert.ToString(afdWredCum));
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("afdWredMax", XmlConvert.ToString(afdWredMax));
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("afdWredMin", XmlConvert.ToString(afdWredMin));
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("afdWredPer", XmlConvert.ToString(afdWredPer));
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("afdWredRate", XmlConvert.ToString(afdWredRate));
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("afdWredSpct", XmlConvert.ToString(afdWredSpct));
    }

    if (option == WriteXmlOption.All) {
        // Thr strings, childAction, dn, modTs, the interval strings, rn and status are written as
        // stored, with no XmlConvert step; numeric fields go through XmlConvert for
        // culture-invariant text.
        w.WriteAttributeString("afdWredThr", afdWredThr);
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("afdWredTr", XmlConvert.ToString(afdWredTr));
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("bufferAvg", XmlConvert.ToString(bufferAvg));
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("bufferCum", XmlConvert.ToString(bufferCum));
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("bufferMax", XmlConvert.ToString(bufferMax));
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("bufferMin", XmlConvert.ToString(bufferMin));
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("bufferPer", XmlConvert.ToString(bufferPer));
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("bufferRate", XmlConvert.ToString(bufferRate));
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("bufferSpct", XmlConvert.ToString(bufferSpct));
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("bufferThr", bufferThr);
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("bufferTr", XmlConvert.ToString(bufferTr));
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("childAction", childAction);
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
    }

    if (option == WriteXmlOption.All) {
        // dn, rn and status are inherited fields, not declared here, but are serialized with this
        // object's own attributes.
        w.WriteAttributeString("dn", dn);
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("errorAvg", XmlConvert.ToString(errorAvg));
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("errorCum", XmlConvert.ToString(errorCum));
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("errorMax", XmlConvert.ToString(errorMax));
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("errorMin", XmlConvert.ToString(errorMin));
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("errorPer", XmlConvert.ToString(errorPer));
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("errorRate", XmlConvert.ToString(errorRate));
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("errorSpct", XmlConvert.ToString(errorSpct));
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("errorThr", errorThr);
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("errorTr", XmlConvert.ToString(errorTr));
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("index", XmlConvert.ToString(index));
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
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
        // When rn is empty and dn is not, rn is derived from dn. The balancing-group regex counts
        // '[' and ']' depth and greedily matches from the start to the last '/' at depth zero,
        // then removes that prefix. Example: dn "a/b/HDeqptEgrDropPkts1mo-3" gives
        // "HDeqptEgrDropPkts1mo-3"; dn "a/[x/y]" gives "[x/y]", since the inner '/' sits at depth
        // one. A dn with no top-level '/' is written unchanged.
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
    }

    if (option == WriteXmlOption.All) {
        w.WriteAttributeString("status", status);
    }

    // Children are written with the same option while the element is still open, so they nest
    // inside it; in Dirty mode each child applies its own IsDirty check.
    childWriteXml(w, option);
    w.WriteEndElement();
}

/// <summary>
/// Expects the reader on the start tag of this object's element. Attributes are read first, then
/// child elements until the matching end tag, so on return the reader sits on that end tag (or on
/// the start tag itself for an empty element).
/// </summary>
public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
    // Read before MoveToNextAttribute, because once the reader moves onto an attribute
    // IsEmptyElement no longer describes the element.
    bool isEmpty = r.IsEmptyElement;
    // The same handle is passed on to every child in the loop below, so the whole loaded subtree
    // shares one handle, or null if none was given.
    SetHandle(Acihandle);
    // Each attribute is handled on its own: a bad value in one does not stop the rest from
    // loading, and attributes missing from the XML leave their fields unchanged.
    while (r.MoveToNextAttribute()) {
        try {
            switch (r.Name) {
                case "afdWredAvg" :
                    // XmlConvert throws on text that is not a valid number or is out of range for
                    // the field type; the catch below then keeps the raw text and leaves the field
                    // as it was. Example: cnt="70000" overflows ushort, so cnt stays unchanged and
                    // xtraProperty["Cnt"] becomes "70000".
                    this.afdWredAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "afdWredCum" :
                    this.afdWredCum = XmlConvert.ToUInt64(r.Value);
                    break;
                case "afdWredMax" :
                    this.afdWredMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "afdWredMin" :
                    this.afdWredMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "afdWredPer" :
                    this.afdWredPer = XmlConvert.ToUInt64(r.Value);
                    break;
                case "afdWredRate" :
                    this.afdWredRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "afdWredSpct" :
                    // ushort parsing accepts only 0 to 65535, so larger Spct, cnt or index values
                    // go into xtraProperty through the catch.
                    this.afdWredSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "afdWredThr" :
                    this.afdWredThr = r.Value;
                    break;
                case "afdWredTr" :
                    this.afdWredTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "bufferAvg" :
                    this.bufferAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "bufferCum" :
                    this.bufferCum = XmlConvert.ToUInt64(r.Value);
                    break;
                case "bufferMax" :
                    this.bufferMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "bufferMin" :
                    this.bufferMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "bufferPer" :
                    this.bufferPer = XmlConvert.ToUInt64(r.Value);
                    break;
                case "bufferRate" :
                    this.bufferRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "bufferSpct" :
                    this.bufferSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "bufferThr" :
                    this.bufferThr = r.Value;
                    break;
                case "bufferTr" :
                    this.bufferTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "childAction" :
                    this.childAction = r.Value;
                    break;
                case "cnt" :
                    this.cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                // dn is stored here before rn can be derived from it, so the rn case below gives a
                // different result depending on attribute order.
                case "dn" :
                    this.dn = r.Value;
                    break;
                case "errorAvg" :
                    this.errorAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "errorCum" :
                    this.errorCum = XmlConvert.ToUInt64(r.Value);
                    break;
                case "errorMax" :
                    this.errorMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "errorMin" :
                    this.errorMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "errorPer" :
                    this.errorPer = XmlConvert.ToUInt64(r.Value);
                    break;
                case "errorRate" :
                    this.errorRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "errorSpct" :
                    this.errorSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "errorThr" :
                    this.errorThr = r.Value;
                    break;
                case "errorTr" :
                    this.errorTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "index" :
                    this.index = XmlConvert.ToUInt16(r.Value);
                    break;
                case "lastCollOffset" :
                    this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                    break;
                case "modTs" :
                    this.modTs = r.Value;
                    break;
                case "repIntvEnd" :
                    this.repIntvEnd = r.Value;
                    break;
                case "repIntvStart" :
                    this.repIntvStart = r.Value;
                    break;
                case "rn" :
                    // Uses the same regex as WriteXml, but only against the dn already loaded: if
                    // the rn attribute is empty and comes before dn, dn still holds its earlier
                    // value, and if that is empty too, rn becomes the empty attribute value.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status" :
                    this.status = r.Value;
                    break;
                default :
                    // Unknown attributes are kept under a key made by Utils.FirstCharUpper from
                    // the attribute name. Dictionary.Add throws when the key already exists, and
                    // the catch below then overwrites it, so for a repeated name the last value
                    // wins.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
        } catch (Exception) {
            // Shared fallback for a failed parse and a duplicate extra key: the indexer adds or
            // replaces, so the raw value is always kept. Only the entry for the failing attribute
            // changes.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
    }

    // For a self-closing element there is no end tag, and reading further would consume the
    // parent's following nodes.
    if (isEmpty) return;
    while (r.Read()) {
        // Children consume their own end tags in their recursive LoadFromXml, so the first
        // EndElement seen at this level closes this element.
        if (r.NodeType == XmlNodeType.EndElement) return;
        // Text, whitespace, comments and other non-element nodes between children are skipped.
        if (r.NodeType != XmlNodeType.Element) continue;
        // The element name picks the concrete class. The child is added to the list before it
        // loads, so it stays in the list even if its own loading throws part way.
        AciBase crt = ClassFactory.CreateObject(r.Name);
        child.Add(crt);
        crt.LoadFromXml(r, Acihandle);
    }
}

/// <summary>
/// Follows the "HDeqptEgrDropPkts1mo-{index}" pattern in Meta. Example: index 3 gives
/// "HDeqptEgrDropPkts1mo-3". Changing the prefix here without also changing Meta makes the two
/// names disagree.
/// </summary>
public override string MakeRn() {
    return string.Format("HDeqptEgrDropPkts1mo-{0}", this.index.ToString());
}

/// <summary>
/// Returns the literal text "None" through string.Format; nothing about the parent goes into it.
/// </summary>
public string MakePDn() {
    return string.Format("{0}", "None");
}

#endregion

#region Meta Information
/// <summary>
/// Each property meta gives the property name, the XML attribute name, the CLR type, the version
/// constant and the access kind, then the remaining positional arguments. Every property except
/// Index and Status is ReadOnly.
/// </summary>
public static readonly AciPropertyMeta AfdWredAvgMeta = new AciPropertyMeta("AfdWredAvg", "afdWredAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta AfdWredCumMeta = new AciPropertyMeta("AfdWredCum", "afdWredCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta AfdWredMaxMeta = new AciPropertyMeta("AfdWredMax", "afdWredMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta AfdWredMinMeta = new AciPropertyMeta("AfdWredMin", "afdWredMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta AfdWredPerMeta = new AciPropertyMeta("AfdWredPer", "afdWredPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta AfdWredRateMeta = new AciPropertyMeta("AfdWredRate", "afdWredRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta AfdWredSpctMeta = new AciPropertyMeta("AfdWredSpct", "afdWredSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
/// <summary>
/// The Thr pattern accepts a comma-separated list drawn from the 58 listed names: up to 57
/// comma-terminated entries followed by an optional final entry, so an empty string also fits. The
/// same pattern repeats for bufferThr and errorThr.
/// </summary>
public static readonly AciPropertyMeta AfdWredThrMeta = new AciPropertyMeta("AfdWredThr", "afdWredThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta AfdWredTrMeta = new AciPropertyMeta("AfdWredTr", "afdWredTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
/// <summary>
/// Dn and Rn are the only metas that pass 0 and 256 in the two positions where the others pass
/// null.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
/// <summary>
/// The only Naming property; its value fills the {index} slot of the naming pattern given to Meta
/// and the string built by MakeRn.
/// </summary>
public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
/// <summary>
/// The pattern describes four-digit year, month 01-12, day 00-31, then 'T', hour 00-23, minutes and
/// seconds, optional three-digit milliseconds and an optional +hh:mm offset. Only ModTs passes
/// "defaultValue" and "never" in the array after the pattern.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
/// <summary>
/// The only ReadWrite property; the pattern allows up to three comma-separated values from created,
/// modified and deleted.
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

/// <summary>
/// Class-level metadata: the XML element name, the naming pattern built from index, OutputOnly
/// access and "admin" as the privilege, repeated here as its own array literal separate from
/// AccessPrivilege. It lists the 36 property metas in the same alphabetical order WriteXml uses.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrDropPktsHist1mo", "eqptEgrDropPktsHist1mo", "HDeqptEgrDropPkts1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin",}
, new AciPropertyMeta[] { AfdWredAvgMeta, AfdWredCumMeta, AfdWredMaxMeta, AfdWredMinMeta, AfdWredPerMeta, AfdWredRateMeta, AfdWredSpctMeta, AfdWredThrMeta, AfdWredTrMeta, BufferAvgMeta, BufferCumMeta, BufferMaxMeta, BufferMinMeta, BufferPerMeta, BufferRateMeta, BufferSpctMeta, BufferThrMeta, BufferTrMeta, CntMeta, DnMeta, ErrorAvgMeta, ErrorCumMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
);

#endregion
}
}
