/*
 * Holds one record of packet counters in three parallel groups named bcast, mcast and total, plus
 * a count, a collection offset and interval timestamps, and moves that record to and from XML.
 * Each group has the same Avg, Base, Cum, Last, Max, Min, Per, Rate, Spct, Thr, Tr and TrBase
 * values. LoadFromXml is the only code here that assigns those fields: it copies each attribute of
 * the current element into the matching typed field, keeps unknown or unparseable attributes in
 * xtraProperty, and then builds nested elements as child objects through ClassFactory. WriteXml
 * emits the same attribute names under the element compTrnsmtdPkts5min and then writes the
 * children, so a loaded object can be written back out. The static metadata fields and Meta
 * describe every property's name, CLR type and access type, and MakeRn supplies the fixed relative
 * name.
 */
using System;
using System.Xml;
using Calranex.Aci;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace Calranex.Aci {

    /// <summary>
    /// Members such as dn, rn, status, child, xtraProperty, dirtyMask0, IsDirty, SetHandle and
    /// childWriteXml are not declared in this class, so they come from ManagedObject or its
    /// ancestors. This class adds only the typed statistic fields and their mapping to XML
    /// attributes.
    /// </summary>
    public class CompTrnsmtdPkts5min : ManagedObject {
        /// <summary>
        /// The ulong fields are filled with XmlConvert.ToUInt64. Text such as "-1" or "12.5" throws
        /// during parsing, the field keeps its previous value, and the raw text goes to
        /// xtraProperty instead.
        /// </summary>
        private ulong bcastAvg;
        private ulong bcastBase;
        private ulong bcastCum;
        private ulong bcastLast;
        private ulong bcastMax;
        private ulong bcastMin;
        private ulong bcastPer;
        private double bcastRate;
        /// <summary>
        /// A ushort holds 0 to 65535. An attribute value of "70000" makes XmlConvert.ToUInt16 throw
        /// an OverflowException, so this field stays unchanged and "70000" is stored in
        /// xtraProperty under the key built from the attribute name.
        /// </summary>
        private ushort bcastSpct;
        /// <summary>
        /// Kept as raw text with no parsing or check against the pattern in BcastThrMeta, so any
        /// string the XML holds is accepted here.
        /// </summary>
        private string bcastThr;
        /// <summary>
        /// The Tr fields are signed longs, unlike the other counters, so "-5" loads as -5 here,
        /// while the same text fails for the ulong fields.
        /// </summary>
        private long bcastTr;
        private ulong bcastTrBase;
        /// <summary>
        /// Read and written like the other attributes, but exposed only through the protected
        /// internal ChildAction property, not publicly.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// A uint parsed with XmlConvert.ToUInt32, so values above 4294967295 or below zero fail
        /// and fall into xtraProperty.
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
        /// The three timestamp fields are stored as the exact attribute text, not as DateTime, so
        /// no time-zone conversion or reformatting happens on a load and write round trip.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong totalAvg;
        private ulong totalBase;
        private ulong totalCum;
        private ulong totalLast;
        private ulong totalMax;
        private ulong totalMin;
        private ulong totalPer;
        private double totalRate;
        private ushort totalSpct;
        private string totalThr;
        private long totalTr;
        private ulong totalTrBase;
        /// <summary>
        /// Has the four lowest bits set (0xf is binary 1111). MarkDirty copies it into dirtyMask0
        /// as a whole value.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        private static System.Collections.Generic.Dictionary<string, int> propertyMasks;

        /// <summary>
        /// Every numeric field starts at 0 and every string at null until LoadFromXml assigns it.
        /// No parent is set, so such an instance is not attached to any tree.
        /// </summary>
        public CompTrnsmtdPkts5min() {
        }

        /// <summary>
        /// Links in both directions: it first records pMo as the parent, then asks pMo to add this
        /// object to its children. A null pMo fails at the latest on the AddManagedObject call.
        /// </summary>
        public CompTrnsmtdPkts5min(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so whatever bits dirtyMask0 held before are replaced by exactly
        /// the four bits of FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Every public property in this class is get-only. The backing fields change only inside
        /// LoadFromXml, so an instance reflects the last XML it read.
        /// </summary>
        public ulong BcastAvg {
            get {
                return this.bcastAvg;
            }
        }
        public ulong BcastBase {
            get {
                return this.bcastBase;
            }
        }
        public ulong BcastCum {
            get {
                return this.bcastCum;
            }
        }
        public ulong BcastLast {
            get {
                return this.bcastLast;
            }
        }
        public ulong BcastMax {
            get {
                return this.bcastMax;
            }
        }
        public ulong BcastMin {
            get {
                return this.bcastMin;
            }
        }
        public ulong BcastPer {
            get {
                return this.bcastPer;
            }
        }
        /// <summary>
        /// Can return NaN or an infinity if the source XML carried "NaN" or "INF", so comparisons
        /// on this value need care.
        /// </summary>
        public double BcastRate {
            get {
                return this.bcastRate;
            }
        }
        public ushort BcastSpct {
            get {
                return this.bcastSpct;
            }
        }
        public string BcastThr {
            get {
                return this.bcastThr;
            }
        }
        /// <summary>
        /// Signed, so a negative value is valid here even though the ulong counters beside it can
        /// never be negative.
        /// </summary>
        public long BcastTr {
            get {
                return this.bcastTr;
            }
        }
        public ulong BcastTrBase {
            get {
                return this.bcastTrBase;
            }
        }
        /// <summary>
        /// Protected internal rather than public: visible to subclasses and to code in the same
        /// assembly only.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        /// <summary>
        /// Parsed as a ushort, so any count above 65535 in the XML fails conversion and leaves this
        /// at its prior value.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        public ulong McastAvg {
            get {
                return this.mcastAvg;
            }
        }
        public ulong McastBase {
            get {
                return this.mcastBase;
            }
        }
        public ulong McastCum {
            get {
                return this.mcastCum;
            }
        }
        public ulong McastLast {
            get {
                return this.mcastLast;
            }
        }
        public ulong McastMax {
            get {
                return this.mcastMax;
            }
        }
        public ulong McastMin {
            get {
                return this.mcastMin;
            }
        }
        public ulong McastPer {
            get {
                return this.mcastPer;
            }
        }
        public double McastRate {
            get {
                return this.mcastRate;
            }
        }
        public ushort McastSpct {
            get {
                return this.mcastSpct;
            }
        }
        public string McastThr {
            get {
                return this.mcastThr;
            }
        }
        public long McastTr {
            get {
                return this.mcastTr;
            }
        }
        public ulong McastTrBase {
            get {
                return this.mcastTrBase;
            }
        }
        /// <summary>
        /// Returns the raw text from the modTs attribute, or null if the attribute never appeared.
        /// </summary>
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
        public ulong TotalAvg {
            get {
                return this.totalAvg;
            }
        }
        public ulong TotalBase {
            get {
                return this.totalBase;
            }
        }
        public ulong TotalCum {
            get {
                return this.totalCum;
            }
        }
        public ulong TotalLast {
            get {
                return this.totalLast;
            }
        }
        public ulong TotalMax {
            get {
                return this.totalMax;
            }
        }
        public ulong TotalMin {
            get {
                return this.totalMin;
            }
        }
        public ulong TotalPer {
            get {
                return this.totalPer;
            }
        }
        public double TotalRate {
            get {
                return this.totalRate;
            }
        }
        public ushort TotalSpct {
            get {
                return this.totalSpct;
            }
        }
        public string TotalThr {
            get {
                return this.totalThr;
            }
        }
        public long TotalTr {
            get {
                return this.totalTr;
            }
        }
        public ulong TotalTrBase {
            get {
                return this.totalTrBase;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase. Unlike the constructor
        /// that takes a parent, this does not set a parent on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase) mo);
        }
        /// <summary>
        /// Fixes the element name to "compTrnsmtdPkts5min", which matches the second argument of
        /// Meta, and forwards the option unchanged to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "compTrnsmtdPkts5min", option);
        }
        /// <summary>
        /// The localName overload lets a caller write the same attributes under a different element
        /// name. The option decides whether the element is skipped entirely and whether attributes
        /// are written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, a clean object writes nothing at all, including its children,
            // because the return happens before the start tag.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is guarded by the same test: it is written only when option equals
            // the enum's zero value. With any other option, only the start tag, the children and
            // the end tag are written.
            if (option == default(WriteXmlOption)) {
                // XmlConvert.ToString formats numbers with invariant culture, so the output does
                // not depend on the machine's locale and LoadFromXml can parse it back.
                w.WriteAttributeString("bcastAvg", System.Xml.XmlConvert.ToString(this.bcastAvg));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("bcastBase", System.Xml.XmlConvert.ToString(this.bcastBase));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("bcastCum", System.Xml.XmlConvert.ToString(this.bcastCum));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("bcastLast", System.Xml.XmlConvert.ToString(this.bcastLast));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("bcastMax", System.Xml.XmlConvert.ToString(this.bcastMax));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("bcastMin", System.Xml.XmlConvert.ToString(this.bcastMin));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("bcastPer", System.Xml.XmlConvert.ToString(this.bcastPer));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("bcastRate", System.Xml.XmlConvert.ToString(this.bcastRate));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("bcastSpct", System.Xml.XmlConvert.ToString(this.bcastSpct));
            }
            if (option == default(WriteXmlOption)) {
                // String fields are passed straight through with no pattern check; XmlWriter
                // escapes characters such as < and & in the attribute value.
                w.WriteAttributeString("bcastThr", this.bcastThr);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("bcastTr", System.Xml.XmlConvert.ToString(this.bcastTr));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("bcastTrBase", System.Xml.XmlConvert.ToString(this.bcastTrBase));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == default(WriteXmlOption)) {
                // dn is an inherited member written like the local fields; its value comes from
                // LoadFromXml or from code outside this class.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("mcastAvg", System.Xml.XmlConvert.ToString(this.mcastAvg));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("mcastBase", System.Xml.XmlConvert.ToString(this.mcastBase));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("mcastCum", System.Xml.XmlConvert.ToString(this.mcastCum));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("mcastLast", System.Xml.XmlConvert.ToString(this.mcastLast));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("mcastMax", System.Xml.XmlConvert.ToString(this.mcastMax));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("mcastMin", System.Xml.XmlConvert.ToString(this.mcastMin));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("mcastPer", System.Xml.XmlConvert.ToString(this.mcastPer));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("mcastRate", System.Xml.XmlConvert.ToString(this.mcastRate));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("mcastSpct", System.Xml.XmlConvert.ToString(this.mcastSpct));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("mcastThr", this.mcastThr);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("mcastTr", System.Xml.XmlConvert.ToString(this.mcastTr));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("mcastTrBase", System.Xml.XmlConvert.ToString(this.mcastTrBase));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == default(WriteXmlOption)) {
                // When rn is empty but dn is set, rn is derived by deleting the longest prefix of
                // dn that ends with a slash outside square brackets. The balancing group d counts
                // open brackets, and the (?(d)(?!)) test rejects a slash that sits inside them.
                // Example: dn "top/x-[p/q]/leaf" gives rn "leaf", not "q]/leaf". If dn has no such
                // slash, nothing matches and the whole dn is used.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == default(WriteXmlOption)) {
                // status is inherited, and its metadata is the only property marked ReadWrite,
                // although it is written here under the same option test as every read-only field.
                w.WriteAttributeString("status", this.status);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("totalAvg", System.Xml.XmlConvert.ToString(this.totalAvg));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("totalBase", System.Xml.XmlConvert.ToString(this.totalBase));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("totalCum", System.Xml.XmlConvert.ToString(this.totalCum));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("totalLast", System.Xml.XmlConvert.ToString(this.totalLast));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("totalMax", System.Xml.XmlConvert.ToString(this.totalMax));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("totalMin", System.Xml.XmlConvert.ToString(this.totalMin));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("totalPer", System.Xml.XmlConvert.ToString(this.totalPer));
            }
            if (option == default(WriteXmlOption)) {
                // Uses the same double formatting as bcastRate and mcastRate, so special values
                // appear as "INF", "-INF" or "NaN".
                w.WriteAttributeString("totalRate", System.Xml.XmlConvert.ToString(this.totalRate));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("totalSpct", System.Xml.XmlConvert.ToString(this.totalSpct));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("totalThr", this.totalThr);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("totalTr", System.Xml.XmlConvert.ToString(this.totalTr));
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("totalTrBase", System.Xml.XmlConvert.ToString(this.totalTrBase));
            }
            // Children must come after the last attribute, because XmlWriter rejects a
            // WriteAttributeString call once element content has been written.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader positioned on this object's start element. It returns positioned on
        /// the matching end element, or still inside the start tag when the element is empty, so
        /// the caller's next Read moves past this object.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to attributes, because once the reader sits on an attribute
            // IsEmptyElement reports false, and the empty-element check below would be lost.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before parsing, and the same handle is passed to every child
            // created below, so the whole loaded subtree shares it.
            this.SetHandle(Acihandle);
            // Visits each attribute of the current element in document order. Later attributes can
            // depend on earlier ones, as the rn case does on dn.
            while (r.MoveToNextAttribute()) {
                // The try wraps one attribute at a time, so a bad value affects only that
                // attribute and parsing continues with the next one.
                try {
                    switch (r.Name) {
                        case "bcastAvg":
                            // Example: bcastAvg="1500" sets bcastAvg to 1500, while bcastAvg="abc"
                            // throws a FormatException, leaves bcastAvg as it was, and the catch
                            // stores "abc" in xtraProperty.
                            this.bcastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastBase":
                            this.bcastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastCum":
                            this.bcastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastLast":
                            this.bcastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastMax":
                            this.bcastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastMin":
                            this.bcastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastPer":
                            this.bcastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastRate":
                            this.bcastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bcastSpct":
                            // The Spct fields and cnt use ToUInt16, so only 0 to 65535 parses;
                            // larger text overflows into the catch.
                            this.bcastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bcastThr":
                            this.bcastThr = r.Value;
                            break;
                        case "bcastTr":
                            // ToInt64 accepts a leading minus sign, so the Tr fields are the only
                            // counters here that can load negative values.
                            this.bcastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "bcastTrBase":
                            this.bcastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn is assigned here in the attribute loop; the rn case below reads
                            // it, so an earlier dn attribute affects how rn is computed.
                            this.dn = r.Value;
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mcastAvg":
                            this.mcastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastBase":
                            this.mcastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastCum":
                            this.mcastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastLast":
                            this.mcastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMax":
                            this.mcastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMin":
                            this.mcastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastPer":
                            this.mcastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastRate":
                            this.mcastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "mcastSpct":
                            this.mcastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "mcastThr":
                            this.mcastThr = r.Value;
                            break;
                        case "mcastTr":
                            this.mcastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "mcastTrBase":
                            this.mcastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                            // An empty rn attribute is replaced by the part of dn after its last
                            // slash outside brackets, as in WriteXml. This uses whatever dn holds
                            // at that moment, so it works only if the dn attribute came earlier in
                            // the element or dn was already set. If there is no rn attribute at
                            // all, rn is left untouched.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            // status is stored as raw text without checking it against the pattern
                            // in StatusMeta.
                            this.status = r.Value;
                            break;
                        case "totalAvg":
                            this.totalAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalBase":
                            this.totalBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalCum":
                            this.totalCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalLast":
                            this.totalLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalMax":
                            this.totalMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalMin":
                            this.totalMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalPer":
                            this.totalPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalRate":
                            this.totalRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalSpct":
                            this.totalSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "totalThr":
                            this.totalThr = r.Value;
                            break;
                        case "totalTr":
                            this.totalTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "totalTrBase":
                            this.totalTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            // An attribute not listed above is kept rather than dropped, under a
                            // key built by Utils.FirstCharUpper from its name. If Add throws, for
                            // example because the key is already present, the catch below stores
                            // the value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Any exception from parsing or from Add ends here. The indexer assignment
                    // keeps the raw text under the attribute's key and overwrites any earlier
                    // entry, so the last value seen wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element written as <compTrnsmtdPkts5min .../> has no children and no separate end
            // tag, so reading further would consume the parent's content.
            if (isEmpty) {
                return;
            }
            // Read moves off the attributes into the element's content and then through each child
            // in turn.
            while (r.Read()) {
                // Reaching an end element here means this object's own closing tag, because each
                // child's LoadFromXml stops on the end of that child before this loop reads again.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child's class is chosen from its element name by ClassFactory; this method
                // has no list of its own of which child types are allowed.
                AciBase vmo = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so it stays in the list even if
                // its own parsing throws partway through.
                this.child.Add(vmo);
                // Passing the same reader lets the child consume its own attributes and subtree,
                // leaving the reader on the child's end, or inside its start tag when the child
                // element is empty.
                vmo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the same fixed string every time, with no key values, matching the third
        /// argument of Meta. A new variable named rn hides the inherited rn member inside this
        /// method.
        /// </summary>
        public override string MakeRn() {
            string rn = "CDcompTrnsmtdPkts5min";
            return rn;
        }

        /// <summary>
        /// string.Format with no placeholders returns its format string unchanged, so this always
        /// returns "None". Adding braces to that literal would make Format treat them as
        /// placeholders.
        /// </summary>
        public string MakePDn() {
            string s = string.Format("None");
            return s;
        }

        /// <summary>
        /// The new modifier hides a static member of the same name in a base class, so code reading
        /// AccessPrivilege through a base-class reference sees that base array, not this one. The
        /// single "admin" entry matches the privilege array passed to Meta.
        /// </summary>
        public static new string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// Each property metadata pairs the public property name with its XML attribute name, the
        /// CLR type, the version constant and an access type. It then gives two optional values, an
        /// optional pattern, an array of extra strings and a range string. Every one in this class
        /// carries the same range string "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastBaseMeta = new AciPropertyMeta("BcastBase", "bcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastLastMeta = new AciPropertyMeta("BcastLast", "bcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        /// <summary>
        /// Declared as typeof(double) to match the bcastRate field, while the neighbouring counters
        /// use typeof(ulong); each metadata's type must stay in line with its field's type.
        /// </summary>
        public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern matches a comma-separated list of the listed words: up to 57 word-plus-comma
        /// items followed by at most one final word, so up to 58 items. With the {0,1} at the end
        /// it also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastTrBaseMeta = new AciPropertyMeta("BcastTrBase", "bcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        /// <summary>
        /// Declared as typeof(ushort), matching the ToUInt16 parse in LoadFromXml for cnt.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only property metadata here that pass 0 and 256 in the two positions
        /// where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts timestamps shaped like yyyy-MM-ddTHH:mm:ss with optional three-digit
        /// fractional seconds and an optional +hh:mm suffix. ModTsMeta is the only metadata in this
        /// class whose extra string array is not empty; it holds "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {@"defaultValue", @"never"},
            new string[] {"0-4294967295"});
        /// <summary>
        /// RepIntvEndMeta and RepIntvStartMeta share the timestamp pattern of ModTsMeta but have an
        /// empty extra string array.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {},
            new string[] {"0-4294967295"});
        /// <summary>
        /// The rn value itself is only ever set from the rn attribute or derived from dn, never
        /// from MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},
            new string[] {"0-4294967295"});
        /// <summary>
        /// This is the only property metadata in the class with ReadWrite access. Its pattern
        /// allows up to three of created, modified and deleted, separated by commas, or an empty
        /// value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalBaseMeta = new AciPropertyMeta("TotalBase", "totalBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalLastMeta = new AciPropertyMeta("TotalLast", "totalLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        /// <summary>
        /// Same comma-list pattern as BcastThrMeta and McastThrMeta, so the three Thr properties
        /// accept exactly the same words.
        /// </summary>
        public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalTrBaseMeta = new AciPropertyMeta("TotalTrBase", "totalTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class name, the XML element name used by WriteXml and the fixed rn string
        /// returned by MakeRn to the OutputOnly access type, the admin privilege and the full
        /// property list. The array lists every property metadata declared above, so a new property
        /// needs its metadata both declared and added here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdPkts5min", "compTrnsmtdPkts5min", "CDcompTrnsmtdPkts5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {BcastAvgMeta, BcastBaseMeta, BcastCumMeta, BcastLastMeta, BcastMaxMeta, BcastMinMeta, BcastPerMeta, BcastRateMeta, BcastSpctMeta, BcastThrMeta, BcastTrMeta, BcastTrBaseMeta, CntMeta, DnMeta,
            LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta,
            TotalAvgMeta, TotalBaseMeta, TotalCumMeta, TotalLastMeta, TotalMaxMeta, TotalMinMeta, TotalPerMeta, TotalRateMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta, TotalTrBaseMeta});
    }
}
