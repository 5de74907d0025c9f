/*
 * Holds one read-only snapshot of four parallel counter families (drop, mcast, pkts, ucast), each
 * with the same twelve fields, plus shared count, offset and timestamp values, and moves it to and
 * from XML. LoadFromXml is the only code here that fills the fields: it matches each attribute by
 * name, parses it with XmlConvert, and sends unknown or unparsable attributes into xtraProperty.
 * It then builds a child object through ClassFactory for each nested element. WriteXml reverses
 * this, emitting every attribute only for WriteXmlOption.All and passing on to children through
 * childWriteXml. The static AciPropertyMeta fields describe each attribute and Meta gathers them,
 * so a new attribute touches the field, getter, both XML methods and the metadata list together.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// Extends ManagedObject and uses dn, rn, status, child, xtraProperty and dirtyMask0, which
    /// this class reads and writes but does not declare. The counter fields have no setters, so an
    /// instance gets values only from LoadFromXml or keeps the defaults of zero and null.
    /// </summary>
    public class OpflexIDEpRxPkts15min : ManagedObject {
        /// <summary>
        /// Serialized as the childAction attribute and loaded as raw text with no parsing. Unlike
        /// every other stored attribute it has no AciPropertyMeta entry in Meta, and its getter is
        /// protected internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a cnt attribute above 65535 or holding non-numeric
        /// text fails to parse and ends up in xtraProperty instead, leaving this field at its
        /// previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// First field of the drop family. The mcast, pkts and ucast families below repeat the same
        /// twelve suffixes with the same types: Avg, Base, Cum, Last, Max, Min and Per as ulong,
        /// Rate as double, Spct as ushort, Thr as string, Tr as long and TrBase as ulong.
        /// </summary>
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Kept as the raw attribute text. DropThrMeta describes a comma-separated list of
        /// threshold names, but LoadFromXml stores the value without checking it against that
        /// pattern.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// Tr is the only signed type in each family and is parsed with XmlConvert.ToInt64, so a
        /// value such as -5 loads here, while the same text in any ulong field cannot parse and
        /// goes to xtraProperty.
        /// </summary>
        private long dropTr;
        private ulong dropTrBase;
        /// <summary>
        /// A single uint that belongs to none of the four families, parsed with
        /// XmlConvert.ToUInt32, so any value above 4294967295 goes to xtraProperty.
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
        /// Held as text, not a DateTime. LoadFromXml copies whatever arrives, and ModTsMeta pairs a
        /// timestamp pattern with the extra strings defaultValue and never.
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
        /// repIntvEnd and repIntvStart are also stored as unparsed text. Their metadata carries the
        /// same timestamp pattern as modTs, without the two extra strings.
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
        /// MarkDirty copies this value into dirtyMask0; 0xf has the four lowest bits set.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        private static Dictionary<string, int> propertyIndex = 
        null;
        /// <summary>
        /// Creates an instance with no parent link. Every counter starts at zero and every string
        /// at null until LoadFromXml runs, so writing it straight away produces "0" and empty
        /// attributes.
        /// </summary>
        public OpflexIDEpRxPkts15min() {
        }
        
        /// <summary>
        /// Links the new object into a tree in both directions: the parent reference is recorded
        /// first, then the object registers itself with pMo.
        /// </summary>
        public OpflexIDEpRxPkts15min(ManagedObject pMo) {
                    this.SetParentManagedObject(pMo);
                    pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns rather than ORs, so dirtyMask0 ends up exactly 0xf whatever bits were set before
        /// the call.
        /// </summary>
        public override void MarkDirty() {
                    dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// The getter is protected internal, so only derived types and code in the same assembly
        /// can read it, yet WriteXml still emits the value as the childAction attribute.
        /// </summary>
        protected internal string ChildAction {
            get { return this.childAction; }
        }
        
        public ushort Cnt {
            get { return this.cnt; }
        }
        
        /// <summary>
        /// Each family getter returns its backing field unchanged. None recomputes anything from
        /// the Base, Cum or TrBase values, so they report exactly what the last LoadFromXml parsed.
        /// </summary>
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
        
        public string DropThr {
            get { return this.dropThr; }
        }
        
        public long DropTr {
            get { return this.dropTr; }
        }
        
        public ulong DropTrBase {
            get { return this.dropTrBase; }
        }
        
        public uint LastCollOffset {
            get { return this.lastCollOffset; }
        }
        
        /// <summary>
        /// Mcast getters mirror the drop getters one for one. The families are parsed
        /// independently, so a value in one never feeds another.
        /// </summary>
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
        
        public string ModTs {
            get { return this.modTs; }
        }
        
        /// <summary>
        /// The pkts getters likewise return their fields as parsed. Nothing in this class ties
        /// pktsCum or pktsAvg to the matching values of the other three families.
        /// </summary>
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
        
        public string RepIntvEnd {
            get { return this.repIntvEnd; }
        }
        
        public string RepIntvStart {
            get { return this.repIntvStart; }
        }
        
        /// <summary>
        /// Last of the four families: twelve getters over the fields filled by the ucast cases in
        /// LoadFromXml.
        /// </summary>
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
        /// The explicit cast throws InvalidCastException for an mo that is not an AciBase, before
        /// anything is added. A null mo passes the cast unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Uses the fixed element name opflexIDEpRxPkts15min, the same string Meta is given as the
        /// XML name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "opflexIDEpRxPkts15min", option);
        }

        /// <summary>
        /// Only the element name depends on localName. The attributes and children come out the
        /// same as in the fixed-name overload.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With WriteXmlOption.Dirty and IsDirty() false, nothing is written at all, not even
            // an empty element. Children are not visited either, so a clean parent also suppresses
            // the output of any children below it.
            if ((   option == WriteXmlOption.Dirty    ) && (!IsDirty())) {
                return;
            }
            // Reached for All, and for Dirty on a dirty object. Every attribute below is guarded
            // by option == WriteXmlOption.All, so in the Dirty case, or for any other option, the
            // element carries no attributes and only wraps the children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // String fields are passed straight through. A string still null because
                // LoadFromXml never saw its attribute is written by XmlWriter as an attribute with
                // an empty value.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                // Numeric fields go through XmlConvert.ToString, which formats culture-invariantly
                // to match the XmlConvert parsers in LoadFromXml. For example, cnt = 12 is written
                // as cnt="12" whatever the machine culture.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn is written as is. It also feeds the rn fallback further down when rn itself
                // is null or empty.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                // Attributes are emitted in alphabetical name order, with the inherited dn, rn and
                // status placed among this class's fields. LoadFromXml dispatches by name, so
                // reordering them here would not change how this class loads them.
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropBase", XmlConvert.ToString(dropBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropLast", XmlConvert.ToString(dropLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropThr", dropThr);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString keeps the minus sign of a negative dropTr, so -5 is written
                // as -5, which XmlConvert.ToInt64 reads back.
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastAvg", XmlConvert.ToString(mcastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastBase", XmlConvert.ToString(mcastBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastCum", XmlConvert.ToString(mcastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastLast", XmlConvert.ToString(mcastLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastMax", XmlConvert.ToString(mcastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastMin", XmlConvert.ToString(mcastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastPer", XmlConvert.ToString(mcastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastRate", XmlConvert.ToString(mcastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastSpct", XmlConvert.ToString(mcastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastThr", mcastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastTr", XmlConvert.ToString(mcastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastTrBase", XmlConvert.ToString(mcastTrBase));
            }
            if (option == WriteXmlOption.All) {
                // Written verbatim, so whatever text LoadFromXml stored, whether a timestamp or
                // another string, comes back out unchanged.
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsBase", XmlConvert.ToString(pktsBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsLast", XmlConvert.ToString(pktsLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsThr", pktsThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(pktsTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is null or empty and dn is set, rn is computed from dn but not stored.
                // The balancing-group pattern strips the longest prefix ending in a slash outside
                // square brackets. For dn a/b-[c/d]/e it removes a/b-[c/d]/ and writes e. For dn
                // a/b-[c/d] the inner slash is inside brackets, so only a/ is removed and b-[c/d]
                // is written. A dn with no such slash is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",string.Empty) : rn);
            }
            if (option == WriteXmlOption.All) {
                // status is the only ReadWrite property in the metadata, but it is still written
                // only under All, like every other attribute here.
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastAvg", XmlConvert.ToString(ucastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastBase", XmlConvert.ToString(ucastBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastCum", XmlConvert.ToString(ucastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastLast", XmlConvert.ToString(ucastLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastMax", XmlConvert.ToString(ucastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastMin", XmlConvert.ToString(ucastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastPer", XmlConvert.ToString(ucastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastRate", XmlConvert.ToString(ucastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastSpct", XmlConvert.ToString(ucastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastThr", ucastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastTr", XmlConvert.ToString(ucastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastTrBase", XmlConvert.ToString(ucastTrBase));
            }
            // Children are written after all attributes because XmlWriter rejects attributes once
            // element content has started. childWriteXml receives the same option this call got.
            childWriteXml(w, option);
            
            // Closes the element opened above. The only early return comes before
            // WriteStartElement, so any element opened here is closed unless a writer call throws.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects r on this object's start element. It reads attributes first. For a non-empty
        /// element it then walks the direct child elements up to the matching end tag, handing each
        /// to a new object from ClassFactory. It returns with r on that end tag, or, for an empty
        /// element, without reading past the start tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop because IsEmptyElement reports false once
            // MoveToNextAttribute puts r on an attribute node. Read afterwards, an empty element
            // would look as if it had content, and the loop below would consume the nodes that
            // follow it in the parent.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any attribute is parsed, and the same Acihandle is passed
            // to every child, so the whole loaded subtree shares it.
            this.SetHandle(Acihandle);
            // Visits attributes in document order. Order matters for rn, which can fall back to dn
            // only if the dn attribute came earlier in the tag.
            while(r.MoveToNextAttribute()) {
                // Each attribute is parsed inside its own try, so one bad value does not stop the
                // remaining attributes from loading.
                try {
                    switch(r.Name) {
                        case "childAction":
                        this.childAction = r.Value;
                        break;
                        case "cnt":
                        // ToUInt16 throws FormatException for non-numeric text and
                        // OverflowException for a number above 65535. In either case the
                        // assignment is skipped and the catch below files the raw text in
                        // xtraProperty.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "dn":
                        // The rn case reads this.dn, so it sees the value assigned here only if
                        // this attribute came first.
                        this.dn = r.Value;
                        break;
                        case "dropAvg":
                        // A negative value such as -1 cannot parse as ulong, so dropAvg="-1"
                        // throws. Like every parse failure, it ends up in xtraProperty while
                        // dropAvg keeps its old value.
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
                        this.dropRate = XmlConvert.ToDouble(r.Value);
                        break;
                        case "dropSpct":
                        this.dropSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "dropThr":
                        this.dropThr = r.Value;
                        break;
                        case "dropTr":
                        // Only the Tr fields use ToInt64. The TrBase field parsed two cases later
                        // stays unsigned.
                        this.dropTr = XmlConvert.ToInt64(r.Value);
                        break;
                        case "dropTrBase":
                        this.dropTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "mcastAvg":
                        this.mcastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "mcastBase":
                        this.mcastBase = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "mcastCum":
                        this.mcastCum = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "mcastLast":
                        this.mcastLast = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "mcastMax":
                        this.mcastMax = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "mcastMin":
                        this.mcastMin = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "mcastPer":
                        this.mcastPer = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "mcastRate":
                        this.mcastRate = XmlConvert.ToDouble(r.Value);
                        break;
                        case "mcastSpct":
                        this.mcastSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "mcastThr":
                        this.mcastThr = r.Value;
                        break;
                        case "mcastTr":
                        this.mcastTr = XmlConvert.ToInt64(r.Value);
                        break;
                        case "mcastTrBase":
                        this.mcastTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "modTs":
                        this.modTs = r.Value;
                        break;
                        case "pktsAvg":
                        this.pktsAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "pktsBase":
                        this.pktsBase = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "pktsCum":
                        this.pktsCum = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "pktsLast":
                        this.pktsLast = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "pktsMax":
                        this.pktsMax = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "pktsMin":
                        this.pktsMin = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "pktsPer":
                        this.pktsPer = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "pktsRate":
                        this.pktsRate = XmlConvert.ToDouble(r.Value);
                        break;
                        case "pktsSpct":
                        this.pktsSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "pktsThr":
                        this.pktsThr = r.Value;
                        break;
                        case "pktsTr":
                        this.pktsTr = XmlConvert.ToInt64(r.Value);
                        break;
                        case "pktsTrBase":
                        this.pktsTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                        case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                        case "rn":
                        // An empty rn attribute is replaced by the last dn segment outside
                        // brackets, computed as in WriteXml, but only if dn is already set. A
                        // non-empty rn is kept verbatim. An absent rn attribute leaves this.rn
                        // untouched, and WriteXml then derives it at output time.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",string.Empty) : r.Value;
                        break;
                        case "status":
                        // status arrives as free text. StatusMeta describes up to three of
                        // created, modified and deleted joined by commas, but the value is not
                        // checked here.
                        this.status = r.Value;
                        break;
                        case "ucastAvg":
                        this.ucastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "ucastBase":
                        this.ucastBase = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "ucastCum":
                        this.ucastCum = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "ucastLast":
                        this.ucastLast = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "ucastMax":
                        this.ucastMax = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "ucastMin":
                        this.ucastMin = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "ucastPer":
                        this.ucastPer = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "ucastRate":
                        this.ucastRate = XmlConvert.ToDouble(r.Value);
                        break;
                        case "ucastSpct":
                        this.ucastSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "ucastThr":
                        this.ucastThr = r.Value;
                        break;
                        case "ucastTr":
                        this.ucastTr = XmlConvert.ToInt64(r.Value);
                        break;
                        case "ucastTrBase":
                        this.ucastTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                        // An attribute name with no case above is kept as text in xtraProperty,
                        // under the name returned by Utils.FirstCharUpper, so it survives loading
                        // even though no field holds it. If Add throws, the catch below stores the
                        // value through the indexer instead.
                        default:
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Any exception from the switch, whether a parse failure or a throwing Add,
                    // ends here. The indexer assignment overwrites an existing entry, so the raw
                    // text is kept, while the typed field keeps its earlier value. Example:
                    // cnt="70000" leaves cnt unchanged and stores "70000" under
                    // Utils.FirstCharUpper("cnt").
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading further would consume the
            // parent's following nodes.
            if (isEmpty) {
                return;
            }
            // From an attribute position, Read moves past the start tag into the element's
            // content. If the input ends first, Read returns false and the loop exits without
            // error.
            while(r.Read()) {
                // The first EndElement met at this level is this element's own closing tag,
                // provided each child's LoadFromXml consumes its subtree as this method does. The
                // reader is left on that tag for the caller to step past.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped and not stored.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name decides the child's class. The child is added to child before
                // it loads, so if its LoadFromXml throws, a partly filled child stays in the list
                // and the exception propagates out of this method uncaught.
                AciBase Aci = ClassFactory.CreateObject(r.Name);
                child.Add(Aci);
                // The child continues on the same reader, so the next Read here lands on whatever
                // node follows the point where the child stopped.
                Aci.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Returns the literal text None whatever the object's dn or parent. string.Format with no
        /// arguments and no placeholders returns the format string unchanged.
        /// </summary>
        public string MakePDn() {
            string PDnStr = string.Format("None");
            return PDnStr;
        }
        
        /// <summary>
        /// A static array with the single entry admin. Meta builds its own separate array with the
        /// same value, so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                                    "admin"};
        /// <summary>
        /// Each property meta pairs the getter name with the XML attribute name used by WriteXml
        /// and LoadFromXml, and records the backing field's CLR type, here ushort. Renaming an
        /// attribute means changing it here and in both XML methods.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Dn and Rn are the only metas that pass 0u and 256u where all the others pass null for
        /// those two arguments.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern lists 58 names: defaultValue, unspecified, and 8 prefixes (cumulative,
        /// periodic, max, min, avg, rate, trend, lastReading) each joined with 7 levels (Warn,
        /// Crit, Low, Major, Minor, High, Recovering), so 2 + 8 × 7 = 58. Up to 57 comma-terminated
        /// names plus one optional last name allow a list as long as the whole set, such as
        /// maxLow,avgMajor. An empty value also fits, since both parts may occur zero times.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// typeof(long) keeps this meta in step with the signed dropTr field. The TrBase meta that
        /// follows stays ulong.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The only uint property, matching the ToUInt32 parse in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Same 58-name threshold list as DropThrMeta. Each of the four Thr metas carries its own
        /// copy of the string, so a change to the allowed names must be made in all four.
        /// </summary>
        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern reads a four-digit year, month 01 to 12, day, hour 00 to 23, minutes and
        /// seconds, then an optional three-digit fraction and an optional +HH:MM offset. Only this
        /// meta also carries the strings defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue",
            "never"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, with an empty list where ModTsMeta has defaultValue
        /// and never.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Shares the 0u and 256u pair with DnMeta. rn itself may be derived from dn, as WriteXml
        /// and LoadFromXml both do when it is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The only ReadWrite entry. The pattern allows up to two comma-terminated words from
        /// created, modified and deleted plus an optional last one, so at most three words, for
        /// example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UcastBaseMeta = new AciPropertyMeta("UcastBase", "ucastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UcastLastMeta = new AciPropertyMeta("UcastLast", "ucastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UcastTrBaseMeta = new AciPropertyMeta("UcastTrBase", "ucastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Gathers the class name, the element name used by WriteXml, OutputOnly access, the admin
        /// privilege and all 56 property metas in alphabetical order. C# runs static field
        /// initializers in textual order, so Meta must stay below every meta it lists; moved above
        /// them, it would capture null entries.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxPkts15min", "opflexIDEpRxPkts15min", "CDopflexIDEpRxPkts15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                        }, new string[] {
                            "admin"}, new AciPropertyMeta[] {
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
                        McastAvgMeta, 
                        McastBaseMeta, 
                        McastCumMeta, 
                        McastLastMeta, 
                        McastMaxMeta, 
                        McastMinMeta, 
                        McastPerMeta, 
                        McastRateMeta, 
                        McastSpctMeta, 
                        McastThrMeta, 
                        McastTrMeta, 
                        McastTrBaseMeta, 
                        ModTsMeta, 
                        PktsAvgMeta, 
                        PktsBaseMeta, 
                        PktsCumMeta, 
                        PktsLastMeta, 
                        PktsMaxMeta, 
                        PktsMinMeta, 
                        PktsPerMeta, 
                        PktsRateMeta, 
                        PktsSpctMeta, 
                        PktsThrMeta, 
                        PktsTrMeta, 
                        PktsTrBaseMeta, 
                        RepIntvEndMeta, 
                        RepIntvStartMeta, 
                        RnMeta, 
                        StatusMeta, 
                        UcastAvgMeta, 
                        UcastBaseMeta, 
                        UcastCumMeta, 
                        UcastLastMeta, 
                        UcastMaxMeta, 
                        UcastMinMeta, 
                        UcastPerMeta, 
                        UcastRateMeta, 
                        UcastSpctMeta, 
                        UcastThrMeta, 
                        UcastTrMeta, 
                        UcastTrBaseMeta, 
                    });
    }

}
