/*
 * Holds one statistics record as a set of private fields covering a count, a last-collection
 * offset, time stamps and four parallel families of figures (drop, mcast, pkts, ucast). The fields
 * can only be filled by LoadFromXml, which reads XML attributes into them and builds nested child
 * objects. WriteXml writes them back out as attributes of an opflexIDEpTxPkts1h element, followed
 * by the children. The public getters expose the values read-only. Static AciPropertyMeta fields
 * describe each attribute's name, type, access mode and pattern, and are gathered into one
 * AciMoMeta for the class.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
using System;
using System.Xml;

public class OpflexIDEpTxPkts1h : ManagedObject {
    
    // GET Properties
    
    private string childAction;

    /// <summary>
    /// Stored as a 16-bit unsigned value, so an incoming "cnt" above 65535 cannot be parsed into
    /// it. LoadFromXml then leaves it unchanged and files the raw text as an extra property.
    /// </summary>
    private ushort cnt;

    /// <summary>
    /// The drop, mcast, pkts and ucast families share one layout of twelve fields: Avg, Base, Cum,
    /// Last, Max, Min and Per as ulong, Rate as double, Spct as ushort, Thr as string, Tr as signed
    /// long, and TrBase as ulong.
    /// </summary>
    private ulong dropAvg;

    private ulong dropBase;

    private ulong dropCum;

    private ulong dropLast;

    private ulong dropMax;

    private ulong dropMin;

    private ulong dropPer;

    /// <summary>
    /// Rate fields are doubles, so XmlConvert handles them in invariant culture. A decimal point is
    /// always written as ".", whatever the thread culture is.
    /// </summary>
    private double dropRate;

    /// <summary>
    /// Spct fields are ushort, just like cnt, so they overflow during parsing above 65535.
    /// </summary>
    private ushort dropSpct;

    /// <summary>
    /// Thr fields keep the attribute text as is. DropThrMeta describes the values as comma-joined
    /// tokens from a fixed vocabulary.
    /// </summary>
    private string dropThr;

    /// <summary>
    /// Tr fields are the only signed integers in the record, so they can hold negative values, such
    /// as "-5".
    /// </summary>
    private long dropTr;

    private ulong dropTrBase;

    /// <summary>
    /// Read with ToUInt32, so values from 0 to 4294967295 parse, and anything larger goes to the
    /// extra properties.
    /// </summary>
    private uint lastCollOffset;

    private ulong mcastAvg;

    private ulong mcastBase;

    private ulong mcastCum;

    private ulong mcastLast;

    private ulong mcastMax;

    private ulong mcastMin;

    private ulong mcastPer;

    private double mcastRate;

    private ushort mcastSpct;

    private string mcastThr;

    private long mcastTr;

    private ulong mcastTrBase;

    /// <summary>
    /// Kept as raw text. ModTsMeta gives its timestamp pattern, but LoadFromXml does not check it.
    /// </summary>
    private string modTs;

    private ulong pktsAvg;

    private ulong pktsBase;

    private ulong pktsCum;

    private ulong pktsLast;

    private ulong pktsMax;

    private ulong pktsMin;

    private ulong pktsPer;

    private double pktsRate;

    private ushort pktsSpct;

    private string pktsThr;

    private long pktsTr;

    private ulong pktsTrBase;

    /// <summary>
    /// RepIntvEnd and RepIntvStart are strings stored unparsed; their metas describe the same
    /// timestamp pattern as ModTs.
    /// </summary>
    private string repIntvEnd;

    private string repIntvStart;

    private ulong ucastAvg;

    private ulong ucastBase;

    private ulong ucastCum;

    private ulong ucastLast;

    private ulong ucastMax;

    private ulong ucastMin;

    private ulong ucastPer;

    private double ucastRate;

    private ushort ucastSpct;

    private string ucastThr;

    private long ucastTr;

    private ulong ucastTrBase;

    /// <summary>
    /// Holds the four lowest bits set (15 is binary 1111). MarkDirty copies it into the inherited
    /// dirty mask.
    /// </summary>
    private const uint FLD_MASK0 = 15u;

    private static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// Leaves every field at its default (0, 0.0 or null) until LoadFromXml fills it.
    /// </summary>
    public OpflexIDEpTxPkts1h() {
    }

    /// <summary>
    /// Links this object to its parent in both directions. The parent reference is set first, and
    /// then this object is handed to the parent's AddManagedObject.
    /// </summary>
    public OpflexIDEpTxPkts1h(ManagedObject pMo) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Overwrites the whole first dirty mask with FLD_MASK0 rather than OR-ing bits in. Any other
    /// bits held in dirtyMask0 are lost.
    /// </summary>
    public override void MarkDirty() {
        this.dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Protected internal, so only this assembly and derived classes can read the raw childAction
    /// text.
    /// </summary>
    protected internal string ChildAction {
        get { return this.childAction; }
    }

    /// <summary>
    /// Every public property below is get-only and returns its backing field directly. Values
    /// change only through LoadFromXml.
    /// </summary>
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

    /// <summary>
    /// A double. It is the form that keeps fractional values after LoadFromXml parses it.
    /// </summary>
    public double DropRate {
        get { return this.dropRate; }
    }

    public ushort DropSpct {
        get { return this.dropSpct; }
    }

    /// <summary>
    /// Returns null when no "dropThr" attribute was loaded, since string fields default to null.
    /// </summary>
    public string DropThr {
        get { return this.dropThr; }
    }

    /// <summary>
    /// A signed value, so callers should expect negative numbers here, unlike the ulong neighbours.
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

    public ulong McastAvg {
        get { return this.mcastAvg; }
    }

    public ulong McastBase {
        get { return this.mcastBase; }
    }

    public ulong McastCum {
        get { return this.mcastCum; }
    }

    public ulong McastLast {
        get { return this.mcastLast; }
    }

    public ulong McastMax {
        get { return this.mcastMax; }
    }

    public ulong McastMin {
        get { return this.mcastMin; }
    }

    public ulong McastPer {
        get { return this.mcastPer; }
    }

    public double McastRate {
        get { return this.mcastRate; }
    }

    public ushort McastSpct {
        get { return this.mcastSpct; }
    }

    public string McastThr {
        get { return this.mcastThr; }
    }

    public long McastTr {
        get { return this.mcastTr; }
    }

    public ulong McastTrBase {
        get { return this.mcastTrBase; }
    }

    /// <summary>
    /// Returns the raw text as it was loaded; no timestamp parsing is done.
    /// </summary>
    public string ModTs {
        get { return this.modTs; }
    }

    public ulong PktsAvg {
        get { return this.pktsAvg; }
    }

    public ulong PktsBase {
        get { return this.pktsBase; }
    }

    public ulong PktsCum {
        get { return this.pktsCum; }
    }

    public ulong PktsLast {
        get { return this.pktsLast; }
    }

    public ulong PktsMax {
        get { return this.pktsMax; }
    }

    public ulong PktsMin {
        get { return this.pktsMin; }
    }

    public ulong PktsPer {
        get { return this.pktsPer; }
    }

    public double PktsRate {
        get { return this.pktsRate; }
    }

    public ushort PktsSpct {
        get { return this.pktsSpct; }
    }

    public string PktsThr {
        get { return this.pktsThr; }
    }

    public long PktsTr {
        get { return this.pktsTr; }
    }

    public ulong PktsTrBase {
        get { return this.pktsTrBase; }
    }

    /// <summary>
    /// RepIntvEnd and RepIntvStart return the loaded strings as they are, with no check that end
    /// follows start.
    /// </summary>
    public string RepIntvEnd {
        get { return this.repIntvEnd; }
    }

    public string RepIntvStart {
        get { return this.repIntvStart; }
    }

    public ulong UcastAvg {
        get { return this.ucastAvg; }
    }

    public ulong UcastBase {
        get { return this.ucastBase; }
    }

    public ulong UcastCum {
        get { return this.ucastCum; }
    }

    public ulong UcastLast {
        get { return this.ucastLast; }
    }

    public ulong UcastMax {
        get { return this.ucastMax; }
    }

    public ulong UcastMin {
        get { return this.ucastMin; }
    }

    public ulong UcastPer {
        get { return this.ucastPer; }
    }

    public double UcastRate {
        get { return this.ucastRate; }
    }

    public ushort UcastSpct {
        get { return this.ucastSpct; }
    }

    public string UcastThr {
        get { return this.ucastThr; }
    }

    public long UcastTr {
        get { return this.ucastTr; }
    }

    public ulong UcastTrBase {
        get { return this.ucastTrBase; }
    }

    /// <summary>
    /// Casts to AciBase before adding, so any ManagedObject that is not an AciBase throws
    /// InvalidCastException and nothing is added.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add((AciBase)mo);
    }

    /// <summary>
    /// Uses "opflexIDEpTxPkts1h" as the element name. This matches the XML name registered in Meta,
    /// so output can be read back by the same element name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        this.WriteXml(w, "opflexIDEpTxPkts1h", option);
    }

    /// <summary>
    /// With option All, it writes every attribute and then the children. With Dirty, it writes
    /// nothing at all when this object is clean. Any other case writes only the element tags and
    /// the children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // Returning here also skips childWriteXml. Children of a clean parent are not written
        // under Dirty, even if they are dirty themselves.
        if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
            return;
        }
        // The element is opened before any attributes, as XmlWriter requires. Attributes must
        // follow WriteStartElement and come before child content.
        w.WriteStartElement(localName);
        // Only the All option writes attributes, so a dirty object written with Dirty produces an
        // element with no attributes, only its children.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", this.childAction);
            // Attributes are written in alphabetical order of their XML names, with the inherited
            // dn, rn and status slotted into that order.
            w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            w.WriteAttributeString("dn", this.dn);
            // XmlConvert writes integers in invariant culture with no grouping separators. For
            // example, 1234567 becomes "1234567", which ToUInt64 in LoadFromXml parses back
            // unchanged.
            w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
            w.WriteAttributeString("dropBase", XmlConvert.ToString(this.dropBase));
            w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
            w.WriteAttributeString("dropLast", XmlConvert.ToString(this.dropLast));
            w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
            w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
            w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
            w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
            w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
            // String fields are passed straight through; the writer escapes characters such as '&'
            // or '"' in attribute values.
            w.WriteAttributeString("dropThr", this.dropThr);
            w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.dropTrBase));
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            w.WriteAttributeString("mcastAvg", XmlConvert.ToString(this.mcastAvg));
            w.WriteAttributeString("mcastBase", XmlConvert.ToString(this.mcastBase));
            w.WriteAttributeString("mcastCum", XmlConvert.ToString(this.mcastCum));
            w.WriteAttributeString("mcastLast", XmlConvert.ToString(this.mcastLast));
            w.WriteAttributeString("mcastMax", XmlConvert.ToString(this.mcastMax));
            w.WriteAttributeString("mcastMin", XmlConvert.ToString(this.mcastMin));
            w.WriteAttributeString("mcastPer", XmlConvert.ToString(this.mcastPer));
            w.WriteAttributeString("mcastRate", XmlConvert.ToString(this.mcastRate));
            w.WriteAttributeString("mcastSpct", XmlConvert.ToString(this.mcastSpct));
            w.WriteAttributeString("mcastThr", this.mcastThr);
            w.WriteAttributeString("mcastTr", XmlConvert.ToString(this.mcastTr));
            w.WriteAttributeString("mcastTrBase", XmlConvert.ToString(this.mcastTrBase));
            w.WriteAttributeString("modTs", this.modTs);
            w.WriteAttributeString("pktsAvg", XmlConvert.ToString(this.pktsAvg));
            w.WriteAttributeString("pktsBase", XmlConvert.ToString(this.pktsBase));
            w.WriteAttributeString("pktsCum", XmlConvert.ToString(this.pktsCum));
            w.WriteAttributeString("pktsLast", XmlConvert.ToString(this.pktsLast));
            w.WriteAttributeString("pktsMax", XmlConvert.ToString(this.pktsMax));
            w.WriteAttributeString("pktsMin", XmlConvert.ToString(this.pktsMin));
            w.WriteAttributeString("pktsPer", XmlConvert.ToString(this.pktsPer));
            w.WriteAttributeString("pktsRate", XmlConvert.ToString(this.pktsRate));
            w.WriteAttributeString("pktsSpct", XmlConvert.ToString(this.pktsSpct));
            w.WriteAttributeString("pktsThr", this.pktsThr);
            w.WriteAttributeString("pktsTr", XmlConvert.ToString(this.pktsTr));
            w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(this.pktsTrBase));
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is set, the last dn segment stands in for it. The pattern
            // removes everything up to the last slash, so a dn of "a/b/c" writes an rn of "c".
            // When both are empty, the empty rn is written as is.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            // Status is the only attribute here whose meta is ReadWrite; every other one is
            // ReadOnly.
            w.WriteAttributeString("status", this.status);
            w.WriteAttributeString("ucastAvg", XmlConvert.ToString(this.ucastAvg));
            w.WriteAttributeString("ucastBase", XmlConvert.ToString(this.ucastBase));
            w.WriteAttributeString("ucastCum", XmlConvert.ToString(this.ucastCum));
            w.WriteAttributeString("ucastLast", XmlConvert.ToString(this.ucastLast));
            w.WriteAttributeString("ucastMax", XmlConvert.ToString(this.ucastMax));
            w.WriteAttributeString("ucastMin", XmlConvert.ToString(this.ucastMin));
            w.WriteAttributeString("ucastPer", XmlConvert.ToString(this.ucastPer));
            w.WriteAttributeString("ucastRate", XmlConvert.ToString(this.ucastRate));
            w.WriteAttributeString("ucastSpct", XmlConvert.ToString(this.ucastSpct));
            w.WriteAttributeString("ucastThr", this.ucastThr);
            w.WriteAttributeString("ucastTr", XmlConvert.ToString(this.ucastTr));
            w.WriteAttributeString("ucastTrBase", XmlConvert.ToString(this.ucastTrBase));
        }
        // Children are written after all attributes. Content started before an attribute would
        // make the writer throw.
        this.childWriteXml(w, option);
        // Closes the element opened above. This pairs start and end even when only children or
        // nothing were written inside.
        w.WriteEndElement();
    }

    /// <summary>
    /// Reads attributes first, then child elements, stopping at this element's end tag. Parse
    /// failures never abort the load; they move the value into the extra property bag.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Must be captured before MoveToNextAttribute. Once the reader sits on an attribute,
        // IsEmptyElement reports false, so a self-closing element would otherwise enter the child
        // loop and read past its own end.
        bool isEmpty = r.IsEmptyElement;
        // Sets the handle before any child is built. The same handle is passed on to each child's
        // LoadFromXml below.
        this.SetHandle(Acihandle);
        // Attributes are handled in document order, which matters for rn: it can take its value
        // from dn only if dn came earlier.
        while (r.MoveToNextAttribute()) {
            // The try wraps each attribute on its own, so one bad value does not stop the
            // following attributes from loading.
            try {
                switch (r.Name) {
                    case "childAction": this.childAction = r.Value; break;
                    // ToUInt16 throws OverflowException on "70000" and FormatException on "abc".
                    // In both cases cnt keeps its previous value, and the catch stores the text
                    // under "Cnt".
                    case "cnt": this.cnt = XmlConvert.ToUInt16(r.Value); break;
                    case "dn": this.dn = r.Value; break;
                    case "dropAvg": this.dropAvg = XmlConvert.ToUInt64(r.Value); break;
                    case "dropBase": this.dropBase = XmlConvert.ToUInt64(r.Value); break;
                    case "dropCum": this.dropCum = XmlConvert.ToUInt64(r.Value); break;
                    case "dropLast": this.dropLast = XmlConvert.ToUInt64(r.Value); break;
                    case "dropMax": this.dropMax = XmlConvert.ToUInt64(r.Value); break;
                    case "dropMin": this.dropMin = XmlConvert.ToUInt64(r.Value); break;
                    case "dropPer": this.dropPer = XmlConvert.ToUInt64(r.Value); break;
                    case "dropRate": this.dropRate = XmlConvert.ToDouble(r.Value); break;
                    case "dropSpct": this.dropSpct = XmlConvert.ToUInt16(r.Value); break;
                    case "dropThr": this.dropThr = r.Value; break;
                    // ToInt64 accepts a leading minus sign, so "-3" loads as -3, while the ulong
                    // fields would reject it.
                    case "dropTr": this.dropTr = XmlConvert.ToInt64(r.Value); break;
                    case "dropTrBase": this.dropTrBase = XmlConvert.ToUInt64(r.Value); break;
                    case "lastCollOffset": this.lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
                    case "mcastAvg": this.mcastAvg = XmlConvert.ToUInt64(r.Value); break;
                    case "mcastBase": this.mcastBase = XmlConvert.ToUInt64(r.Value); break;
                    case "mcastCum": this.mcastCum = XmlConvert.ToUInt64(r.Value); break;
                    case "mcastLast": this.mcastLast = XmlConvert.ToUInt64(r.Value); break;
                    case "mcastMax": this.mcastMax = XmlConvert.ToUInt64(r.Value); break;
                    case "mcastMin": this.mcastMin = XmlConvert.ToUInt64(r.Value); break;
                    case "mcastPer": this.mcastPer = XmlConvert.ToUInt64(r.Value); break;
                    case "mcastRate": this.mcastRate = XmlConvert.ToDouble(r.Value); break;
                    case "mcastSpct": this.mcastSpct = XmlConvert.ToUInt16(r.Value); break;
                    case "mcastThr": this.mcastThr = r.Value; break;
                    case "mcastTr": this.mcastTr = XmlConvert.ToInt64(r.Value); break;
                    case "mcastTrBase": this.mcastTrBase = XmlConvert.ToUInt64(r.Value); break;
                    case "modTs": this.modTs = r.Value; break;
                    case "pktsAvg": this.pktsAvg = XmlConvert.ToUInt64(r.Value); break;
                    case "pktsBase": this.pktsBase = XmlConvert.ToUInt64(r.Value); break;
                    case "pktsCum": this.pktsCum = XmlConvert.ToUInt64(r.Value); break;
                    case "pktsLast": this.pktsLast = XmlConvert.ToUInt64(r.Value); break;
                    case "pktsMax": this.pktsMax = XmlConvert.ToUInt64(r.Value); break;
                    case "pktsMin": this.pktsMin = XmlConvert.ToUInt64(r.Value); break;
                    case "pktsPer": this.pktsPer = XmlConvert.ToUInt64(r.Value); break;
                    case "pktsRate": this.pktsRate = XmlConvert.ToDouble(r.Value); break;
                    case "pktsSpct": this.pktsSpct = XmlConvert.ToUInt16(r.Value); break;
                    case "pktsThr": this.pktsThr = r.Value; break;
                    case "pktsTr": this.pktsTr = XmlConvert.ToInt64(r.Value); break;
                    case "pktsTrBase": this.pktsTrBase = XmlConvert.ToUInt64(r.Value); break;
                    case "repIntvEnd": this.repIntvEnd = r.Value; break;
                    case "repIntvStart": this.repIntvStart = r.Value; break;
                    // The balancing group pushes on '[' and pops on ']', and the conditional
                    // rejects any slash seen while a '[' is still open. For dn "uni/tn-a/[x/y]",
                    // the slash inside the brackets cannot end the prefix, so the prefix stops at
                    // "uni/tn-a/" and rn becomes "[x/y]". The match is anchored at the start, so
                    // at most one prefix is removed.
                    case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "status": this.status = r.Value; break;
                    case "ucastAvg": this.ucastAvg = XmlConvert.ToUInt64(r.Value); break;
                    case "ucastBase": this.ucastBase = XmlConvert.ToUInt64(r.Value); break;
                    case "ucastCum": this.ucastCum = XmlConvert.ToUInt64(r.Value); break;
                    case "ucastLast": this.ucastLast = XmlConvert.ToUInt64(r.Value); break;
                    case "ucastMax": this.ucastMax = XmlConvert.ToUInt64(r.Value); break;
                    case "ucastMin": this.ucastMin = XmlConvert.ToUInt64(r.Value); break;
                    case "ucastPer": this.ucastPer = XmlConvert.ToUInt64(r.Value); break;
                    case "ucastRate": this.ucastRate = XmlConvert.ToDouble(r.Value); break;
                    case "ucastSpct": this.ucastSpct = XmlConvert.ToUInt16(r.Value); break;
                    case "ucastThr": this.ucastThr = r.Value; break;
                    case "ucastTr": this.ucastTr = XmlConvert.ToInt64(r.Value); break;
                    case "ucastTrBase": this.ucastTrBase = XmlConvert.ToUInt64(r.Value); break;
                    // Unknown attribute names are kept with their first letter upper-cased, so
                    // "fooBar" is stored under "FooBar". If this Add throws, the catch below
                    // stores the value through the indexer instead.
                    default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
            } catch {
                // Uses the indexer so that a name already present is overwritten rather than
                // causing a second failure. The field named by the attribute keeps whatever value
                // it had.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no content or end tag to read, so returning here leaves the
        // reader where the attribute loop left it.
        if (isEmpty) {
            return;
        }
        // Text, whitespace and comment nodes fall through both checks and are skipped.
        while (r.Read()) {
            // The first end tag reached at this level is this element's own, because each child
            // consumes its own subtree.
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType == XmlNodeType.Element) {
                // The element name selects which class ClassFactory builds, so nested elements of
                // any registered type can appear as children.
                AciBase childObject = ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded. A child whose load throws stays in the
                // list, partly filled.
                this.child.Add(childObject);
                // Hands the reader to the child while positioned on the child's start tag. The
                // child reads up to its own end tag, and the next Read here moves past it.
                childObject.LoadFromXml(r, Acihandle);
            }
        }
    }

    /// <summary>
    /// Always returns the fixed text "None", whatever the object's dn or rn.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }

    /// <summary>
    /// Lists the single privilege "admin", the same value given to Meta as its privilege list.
    /// </summary>
    public static string[] AccessPrivilege = { "admin" };

    /// <summary>
    /// Each property meta pairs a Pascal-case name with the XML attribute name used in WriteXml and
    /// LoadFromXml, plus the CLR type used to parse it. Every one passes the same version constant
    /// and the same range text "0-4294967295".
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Dn and Rn are the only metas that fill the two numeric slots, with 0 and 256, where the
    /// others pass null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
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
    /// The pattern allows up to 57 tokens each followed by a comma, then an optional final token,
    /// so a list holds at most 58 names. The same pattern is repeated for the mcast, pkts and ucast
    /// Thr metas.
    /// </summary>
    public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern describes year-month-day, "T", hour:minute:second, optional three-digit
    /// milliseconds and an optional "+hh:mm" offset. This is the only meta that passes a non-empty
    /// array in its second-to-last argument, holding "defaultValue" and "never".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Shares ModTs's timestamp pattern but passes an empty array where ModTs lists "defaultValue"
    /// and "never"; RepIntvStartMeta below does the same.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Describes the attribute that LoadFromXml and WriteXml may derive from dn when it arrives
    /// empty.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Status is the only ReadWrite meta; its pattern accepts up to three of created, modified and
    /// deleted, joined by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UcastBaseMeta = new AciPropertyMeta("UcastBase", "ucastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UcastLastMeta = new AciPropertyMeta("UcastLast", "ucastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// This is the last of the 56 property metas; the Meta object below gathers them all, in the
    /// same alphabetical order that WriteXml uses for its attributes.
    /// </summary>
    public static readonly AciPropertyMeta UcastTrBaseMeta = new AciPropertyMeta("UcastTrBase", "ucastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    // Register a Meta - the data handler

    public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxPkts1h", "opflexIDEpTxPkts1h", "CDopflexIDEpTxPkts1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UcastAvgMeta, UcastBaseMeta, UcastCumMeta, UcastLastMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta, UcastTrBaseMeta});

    }
    
}
