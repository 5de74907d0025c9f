/*
 * Holds a read-only managed object made of paired rx and tx counter values, interval timestamps
 * and threshold flags, and moves it to and from XML. LoadFromXml fills the private fields from the
 * element's attributes and sends unknown or unparsable attributes to xtraProperty. It then builds
 * each nested element through ClassFactory, attaches it with AddChild, and lets that child load
 * itself. WriteXml emits the same attribute names back in alphabetical order, so dn comes before
 * rn, and then writes the children. MakeRn derives the relative name from index, matching the
 * naming pattern in the static Meta, which with the per-property metadata describes each
 * property's XML name, type and access.
 */
namespace Calranex.Aci {
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;


/// <summary>
/// Every counter field is set only by LoadFromXml, because each public property has a getter and no
/// setter, so a caller sees the values exactly as the last XML load left them.
/// </summary>
public class OpflexIDEpBcastPktsHist1year : ManagedObject {

    /// <summary>
    /// Read from and written to the childAction attribute, but it is not listed in Meta's property
    /// set and is exposed only through the protected internal ChildAction.
    /// </summary>
    private string childAction;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt16. An attribute value above 65535 throws during parsing, so
    /// the field keeps its old value and the raw text goes to xtraProperty["Cnt"].
    /// </summary>
    private ushort cnt;
    /// <summary>
    /// Naming value: MakeRn formats it into the relative name, for example index 3 gives
    /// HDopflexIDEpBcastPkts1year-3.
    /// </summary>
    private ushort index;
    private uint lastCollOffset;
    /// <summary>
    /// The three timestamp fields are kept as the raw attribute text. Their metadata carries a
    /// date-time pattern, but nothing in this class checks it on load or write.
    /// </summary>
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    private ulong rxAvg;
    private ulong rxCum;
    private ulong rxMax;
    private ulong rxMin;
    private ulong rxPer;
    /// <summary>
    /// The two rate fields are the only floating-point counters, parsed and written with
    /// XmlConvert's double conversions.
    /// </summary>
    private double rxRate;
    private ushort rxSpct;
    /// <summary>
    /// Holds comma-separated threshold flag names as plain text. RxThrMeta describes the allowed
    /// names.
    /// </summary>
    private string rxThr;
    /// <summary>
    /// The trend fields are signed longs, unlike the other unsigned counters, so a negative value
    /// in the XML parses without error.
    /// </summary>
    private long rxTr;
    private ulong txAvg;
    private ulong txCum;
    private ulong txMax;
    private ulong txMin;
    private ulong txPer;
    private double txRate;
    private ushort txSpct;
    private string txThr;
    private long txTr;

    /// <summary>
    /// The value MarkDirty copies into the inherited dirtyMask0. Nothing else in this class reads
    /// it.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;

    static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// Creates a detached object with null strings and zero numbers until LoadFromXml or a caller
    /// fills it.
    /// </summary>
    public OpflexIDEpBcastPktsHist1year() {
    }

    /// <summary>
    /// Links both ways: the parent is recorded on this object first, then pMo registers this
    /// object. A null pMo makes the second call throw after the first has run.
    /// </summary>
    public OpflexIDEpBcastPktsHist1year(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Sets the whole dirty mask at once rather than per field, so a later Dirty-mode write treats
    /// this object as changed.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    } // MarkDirty

    /// <summary>
    /// Has no setter; only LoadFromXml assigns the backing field.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } }
    /// <summary>Cnt property. Constraints:0-4294967295.
    public ushort Cnt { get { return cnt; } }


    /// <summary>Index property. Constraints:0-4294967295.
    public ushort Index { get { return index; } }


    /// <summary>LastCollOffset property. Constraints:0-4294967295.
    public uint LastCollOffset { get { return lastCollOffset; } }


    /// <summary>ModTs property.
    public string ModTs { get { return modTs; } }


    /// <summary>RepIntvEnd property.
    public string RepIntvEnd { get { return repIntvEnd; } }


    /// <summary>RepIntvStart property.
    public string RepIntvStart { get { return repIntvStart; } }


    /// <summary>RxAvg property. Constraints:0-4294967295.
    public ulong RxAvg { get { return rxAvg; } }


    /// <summary>RxCum property. Constraints:0-4294967295.
    public ulong RxCum { get { return rxCum; } }


    /// <summary>RxMax property. Constraints:0-4294967295.
    public ulong RxMax { get { return rxMax; } }


    /// <summary>RxMin property. Constraints:0-4294967295.
    public ulong RxMin { get { return rxMin; } }


    /// <summary>RxPer property. Constraints:0-4294967295.
    public ulong RxPer { get { return rxPer; } }


    /// <summary>RxRate property. Constraints:0-4294967295.
    public double RxRate { get { return rxRate; } }


    /// <summary>RxSpct property. Constraints:0-4294967295.
    public ushort RxSpct { get { return rxSpct; } }


    /// <summary>RxThr property.
    public string RxThr { get { return rxThr; } }


    /// <summary>RxTr property. Constraints:0-4294967295.
    public long RxTr { get { return rxTr; } }


    /// <summary>TxAvg property. Constraints:0-4294967295.
    public ulong TxAvg { get { return txAvg; } }


    /// <summary>TxCum property. Constraints:0-4294967295.
    public ulong TxCum { get { return txCum; } }


    /// <summary>TxMax property. Constraints:0-4294967295.
    public ulong TxMax { get { return txMax; } }


    /// <summary>TxMin property. Constraints:0-4294967295.
    public ulong TxMin { get { return txMin; } }


    /// <summary>TxPer property. Constraints:0-4294967295.
    public ulong TxPer { get { return txPer; } }


    /// <summary>TxRate property. Constraints:0-4294967295.
    public double TxRate { get { return txRate; } }


    /// <summary>TxSpct property. Constraints:0-4294967295.
    public ushort TxSpct { get { return txSpct; } }


    /// <summary>TxThr property.
    public string TxThr { get { return txThr; } }


    /// <summary>TxTr property. Constraints:0-4294967295.
    public long TxTr { get { return txTr; } }


    /// <summary>
    /// The cast throws InvalidCastException for a ManagedObject that is not an AciBase, before
    /// anything is added to the inherited child list.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    } // AddChild

    /// <summary>
    /// Uses the class's own XML element name, the same name Meta records.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "opflexIDEpBcastPktsHist1year", option);
    }

    /// <summary>
    /// In All mode it writes every attribute plus the children. In Dirty mode it writes nothing if
    /// the object is not dirty; otherwise it writes a bare element holding only the children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // An early return here also skips the children, so a dirty child under a clean parent is
        // not written in Dirty mode.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }

        // Each attribute below is guarded by the same All test, so any other option produces an
        // element with no attributes.
        w.WriteStartElement(localName);
        if (WriteXmlOption.All == option) { w.WriteAttributeString("childAction", childAction); }
        if (WriteXmlOption.All == option) { w.WriteAttributeString("cnt", XmlConvert.ToString(cnt)); }
         // dn is written as stored. It must come before rn in the reader's attribute order for rn
         // to be derived from it on reload.
         if (WriteXmlOption.All == option) { w.WriteAttributeString("dn", dn); }
        if (WriteXmlOption.All == option) { w.WriteAttributeString("index", XmlConvert.ToString(index)); }
        if (WriteXmlOption.All == option) { w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset)); }
        if (WriteXmlOption.All == option) { w.WriteAttributeString("modTs", modTs); }
        if (WriteXmlOption.All == option) { w.WriteAttributeString("repIntvEnd", repIntvEnd); }
        if (WriteXmlOption.All == option) { w.WriteAttributeString("repIntvStart", repIntvStart); }
        // With rn empty and dn set, the regex strips everything up to the last slash that is
        // outside square brackets. The groups push on '[' and pop on ']', and the final check
        // requires depth zero. For example, topology/node-[a/b]/HDopflexIDEpBcastPkts1year-3
        // becomes HDopflexIDEpBcastPkts1year-3.
        if (WriteXmlOption.All == option) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
        if (WriteXmlOption.All == option) { w.WriteAttributeString("rxAvg", XmlConvert.ToString(rxAvg)); }
        if (WriteXmlOption.All == option) { w.WriteAttributeString("rxCum", XmlConvert.ToString(rxCum)); }
        if (WriteXmlOption.All == option) { w.WriteAttributeString("rxMax", XmlConvert.ToString(rxMax)); }
        if (WriteXmlOption.All == option) { w.WriteAttributeString("rxMin", XmlConvert.ToString(rxMin)); }
        if (WriteXmlOption.All == option) { w.WriteAttributeString("rxPer", XmlConvert.ToString(rxPer)); }
        if (WriteXmlOption.All == option) { w.WriteAttributeString("rxRate", XmlConvert.ToString(rxRate)); }
        if (WriteXmlOption.All == option) { w.WriteAttributeString("rxSpct", XmlConvert.ToString(rxSpct)); }
        if (WriteXmlOption.All == option) { w.WriteAttributeString("rxThr", rxThr); }
        if (WriteXmlOption.All == option) { w.WriteAttributeString("rxTr", XmlConvert.ToString(rxTr)); }
        // status comes from the inherited state and is the only property Meta marks ReadWrite.
        if (WriteXmlOption.All == option) { w.WriteAttributeString("status", status); }
        if (WriteXmlOption.All == option) { w.WriteAttributeString("txAvg", XmlConvert.ToString(txAvg)); }
        if (WriteXmlOption.All == option) { w.WriteAttributeString("txCum", XmlConvert.ToString(txCum)); }
        if (WriteXmlOption.All == option) { w.WriteAttributeString("txMax", XmlConvert.ToString(txMax)); }
        if (WriteXmlOption.All == option) { w.WriteAttributeString("txMin", XmlConvert.ToString(txMin)); }
        if (WriteXmlOption.All == option) { w.WriteAttributeString("txPer", XmlConvert.ToString(txPer)); }
        if (WriteXmlOption.All == option) { w.WriteAttributeString("txRate", XmlConvert.ToString(txRate)); }
        if (WriteXmlOption.All == option) { w.WriteAttributeString("txSpct", XmlConvert.ToString(txSpct)); }
        if (WriteXmlOption.All == option) { w.WriteAttributeString("txThr", txThr); }
        if (WriteXmlOption.All == option) { w.WriteAttributeString("txTr", XmlConvert.ToString(txTr)); }
        // Children go inside this element after all attributes, with the same option passed down.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// The reader must be positioned on this object's start element. On return it has consumed the
    /// attributes and, for a non-empty element, everything up to the first end element the loop
    /// reads.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured before moving to the attributes, because once the reader is on an attribute
        // node IsEmptyElement no longer describes the element.
        bool isEmpty = r.IsEmptyElement;

        // The handle is stored before any child exists, and the same handle is passed to each
        // child below.
        SetHandle(Acihandle);

        // Attributes are handled one at a time in document order, so a later duplicate overwrites
        // an earlier value.
        while(r.MoveToNextAttribute()) {
            try {
                // Each case assigns one field. Attributes with no case fall to default and are
                // kept by name in xtraProperty.
                switch(r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    // A numeric conversion that fails with a format or overflow error jumps to the
                    // catch. The field keeps its previous value and the raw text is stored under
                    // the capitalised attribute name.
                    case "cnt":
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "index":
                        index = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lastCollOffset":
                        lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
                        // Derives rn from dn only if dn was already read earlier in this element,
                        // and uses the same slash-stripping regex as WriteXml. If rn comes first,
                        // an empty rn stays empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "rxAvg":
                        rxAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "rxCum":
                        rxCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "rxMax":
                        rxMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "rxMin":
                        rxMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "rxPer":
                        rxPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "rxRate":
                        rxRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "rxSpct":
                        rxSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "rxThr":
                        rxThr = r.Value;
                        break;
                    case "rxTr":
                        rxTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "txAvg":
                        txAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "txCum":
                        txCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "txMax":
                        txMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "txMin":
                        txMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "txPer":
                        txPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "txRate":
                        txRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "txSpct":
                        txSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "txThr":
                        txThr = r.Value;
                        break;
                    case "txTr":
                        txTr = XmlConvert.ToInt64(r.Value);
                        break;
                    default:
                        // Dictionary.Add throws on a repeated unknown name. The catch then stores
                        // it through the indexer, so the last value wins.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch(Exception) {
                // Uses the indexer rather than Add, so it succeeds whether or not the key already
                // exists.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no content, so reading on would consume nodes that belong to
        // the parent.
        if (isEmpty) {return;}

        // Stops at the first end element read, which is meant to be this element's closing tag
        // once every child has consumed its own.
        while(r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            // Text, whitespace, comments and other non-element nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // The child's class is chosen by the element name alone. The cast to AciBase throws if
            // the factory returns another type.
            AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
            // The child is attached before it loads, so it is already in this object's child list
            // even if its own load throws.
            AddChild(child);
            // Recurses with the same handle. The child reads its attributes and nested elements
            // from the current reader position.
            child.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Builds the relative name from index only, matching the {index} placeholder in Meta's naming
    /// pattern.
    /// </summary>
    public override string MakeRn() {
        // index is converted with the current culture's ToString. For an unsigned short this is
        // plain digits, such as 12.
        object[] args = { index.ToString() };
        return string.Format("HDopflexIDEpBcastPkts1year-{0}", args);
    }

    /// <summary>
    /// Returns the fixed text None rather than building a parent name from any field.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }

    /// <summary>
    /// Lists the same single privilege that Meta is built with.
    /// </summary>
    public static string[] AccessPrivilege = {"admin"};

    /// <summary>
    /// Each property metadata pairs the property name with its XML attribute name, CLR type and
    /// access type. Only Index is Naming and only Status is ReadWrite; the rest are ReadOnly.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// ModTs is the only property whose metadata lists extra strings, namely defaultValue and
    /// never, alongside its date-time pattern.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxAvgMeta = new AciPropertyMeta("RxAvg", "rxAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxCumMeta = new AciPropertyMeta("RxCum", "rxCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxMaxMeta = new AciPropertyMeta("RxMax", "rxMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxMinMeta = new AciPropertyMeta("RxMin", "rxMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxPerMeta = new AciPropertyMeta("RxPer", "rxPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxRateMeta = new AciPropertyMeta("RxRate", "rxRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxSpctMeta = new AciPropertyMeta("RxSpct", "rxSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern allows zero to 57 comma-terminated flag names followed by an optional last name,
    /// so up to 58 names in total, and the empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta RxThrMeta = new AciPropertyMeta("RxThr", "rxThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxTrMeta = new AciPropertyMeta("RxTr", "rxTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Status allows up to three of created, modified and deleted, separated by commas, or nothing
    /// at all.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TxAvgMeta = new AciPropertyMeta("TxAvg", "txAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TxCumMeta = new AciPropertyMeta("TxCum", "txCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TxMaxMeta = new AciPropertyMeta("TxMax", "txMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TxMinMeta = new AciPropertyMeta("TxMin", "txMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TxPerMeta = new AciPropertyMeta("TxPer", "txPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TxRateMeta = new AciPropertyMeta("TxRate", "txRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TxSpctMeta = new AciPropertyMeta("TxSpct", "txSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TxThrMeta = new AciPropertyMeta("TxThr", "txThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TxTrMeta = new AciPropertyMeta("TxTr", "txTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The class descriptor gives the element name, the rn pattern used by MakeRn, OutputOnly
    /// access, the admin privilege and every property meta in alphabetical order. The order mirrors
    /// WriteXml, except that childAction is not included.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpBcastPktsHist1year", "opflexIDEpBcastPktsHist1year", "HDopflexIDEpBcastPkts1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxAvgMeta, RxCumMeta, RxMaxMeta, RxMinMeta, RxPerMeta, RxRateMeta, RxSpctMeta, RxThrMeta, RxTrMeta, StatusMeta, TxAvgMeta, TxCumMeta, TxMaxMeta, TxMinMeta, TxPerMeta, TxRateMeta, TxSpctMeta, TxThrMeta, TxTrMeta});
}


}
