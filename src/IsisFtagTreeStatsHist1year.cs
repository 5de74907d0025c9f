/*
 * Holds one output-only statistics record as a flat set of typed fields: four groups of penalty
 * figures plus a count, an index, an offset and three timestamp strings. The fields are filled
 * only from XML attributes and written back as XML attributes, because the class exposes getters
 * and no setters. LoadFromXml parses each known attribute into its field, routes unknown or
 * unparsable attributes into the inherited extra-property store, and then builds nested child
 * objects through ClassFactory. WriteXml does the reverse: it emits the attributes in alphabetical
 * name order, then the children. MakeRn derives the relative name from the index, and the static
 * metadata tables describe each property's type, access mode and allowed text.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Every public property below is get-only. Outside code can change this object's values only
    /// by loading XML into it again. MarkDirty affects only whether WriteXml in Dirty mode emits
    /// anything.
    /// </summary>
    public class IsisFtagTreeStatsHist1year : ManagedObject {
        /// <summary>
        /// Leaves every numeric field at zero and every string field at null until LoadFromXml
        /// runs. If it is written before loading, the null strings become empty attribute values,
        /// because XmlWriter writes a null attribute value as empty.
        /// </summary>
        public IsisFtagTreeStatsHist1year() {
        }
        
        /// <summary>
        /// Links both ways in a fixed order: the parent is recorded on this object first, and then
        /// this object is appended to the parent's children. Once construction returns, either side
        /// can reach the other.
        /// </summary>
        public IsisFtagTreeStatsHist1year(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns FLD_MASK0 outright instead of OR-ing it in. Whatever was in dirtyMask0 before is
        /// replaced by exactly the four low bits, 0x0f.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// First of nine fields in each of four penalty groups (avgAvg, avgMax, curAvg, curMax).
        /// Each group holds Avg, Cum, Max, Min, Per, Rate, Spct, Thr and Tr in that order. Only the
        /// Thr member of a group is text. XmlConvert.ToUInt32 limits this field to 0 through
        /// 4294967295 when loading.
        /// </summary>
        private uint avgAvgPenaltyAvg;
        private uint avgAvgPenaltyCum;
        private uint avgAvgPenaltyMax;
        private uint avgAvgPenaltyMin;
        private uint avgAvgPenaltyPer;
        private double avgAvgPenaltyRate;
        /// <summary>
        /// Spct fields are ushort, so loading accepts only 0 to 65535. For example, "70000" throws
        /// an OverflowException in ToUInt16, and the raw text lands in the extra-property store
        /// instead.
        /// </summary>
        private ushort avgAvgPenaltySpct;
        /// <summary>
        /// Thr text is stored exactly as read, with no check against the comma-list pattern in
        /// AvgAvgPenaltyThrMeta.
        /// </summary>
        private string avgAvgPenaltyThr;
        /// <summary>
        /// Tr fields are signed, unlike the other counters in their group, so values such as "-5"
        /// load normally here.
        /// </summary>
        private int avgAvgPenaltyTr;
        private uint avgMaxPenaltyAvg;
        private uint avgMaxPenaltyCum;
        private uint avgMaxPenaltyMax;
        private uint avgMaxPenaltyMin;
        private uint avgMaxPenaltyPer;
        private double avgMaxPenaltyRate;
        private ushort avgMaxPenaltySpct;
        private string avgMaxPenaltyThr;
        private int avgMaxPenaltyTr;
        /// <summary>
        /// Read and written as plain text. Its getter is protected internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A ushort, so any loaded value above 65535 fails conversion and goes to the
        /// extra-property store.
        /// </summary>
        private ushort cnt;
        private uint curAvgPenaltyAvg;
        private uint curAvgPenaltyCum;
        private uint curAvgPenaltyMax;
        private uint curAvgPenaltyMin;
        private uint curAvgPenaltyPer;
        private double curAvgPenaltyRate;
        private ushort curAvgPenaltySpct;
        private string curAvgPenaltyThr;
        private int curAvgPenaltyTr;
        /// <summary>
        /// The curMax group is the only group widened to 64 bits: its counters are ulong and its Tr
        /// is long. A value such as 5000000000 therefore loads here but would overflow the uint
        /// fields of the other three groups.
        /// </summary>
        private ulong curMaxPenaltyAvg;
        private ulong curMaxPenaltyCum;
        private ulong curMaxPenaltyMax;
        private ulong curMaxPenaltyMin;
        private ulong curMaxPenaltyPer;
        private double curMaxPenaltyRate;
        private ushort curMaxPenaltySpct;
        private string curMaxPenaltyThr;
        private long curMaxPenaltyTr;
        /// <summary>
        /// The naming property of this object. MakeRn builds the relative name from it, and
        /// IndexMeta marks it with the Naming access type.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Parsed as uint. Like the other counters, it keeps its previous value if the attribute
        /// fails to convert.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Stored as raw text. ModTsMeta gives its timestamp pattern and also lists "defaultValue"
        /// and "never" in the slot where the other properties have an empty array.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Interval bounds are kept as strings, not parsed into date types. They are written back
        /// exactly as they were read.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Every getter from here on returns its field directly, with no conversion, validation or
        /// lazy loading.
        /// </summary>
        public uint AvgAvgPenaltyAvg {
            get {
                return this.avgAvgPenaltyAvg;
            }
        }
        
        public uint AvgAvgPenaltyCum {
            get {
                return this.avgAvgPenaltyCum;
            }
        }
        
        public uint AvgAvgPenaltyMax {
            get {
                return this.avgAvgPenaltyMax;
            }
        }
        
        public uint AvgAvgPenaltyMin {
            get {
                return this.avgAvgPenaltyMin;
            }
        }
        
        public uint AvgAvgPenaltyPer {
            get {
                return this.avgAvgPenaltyPer;
            }
        }
        
        public double AvgAvgPenaltyRate {
            get {
                return this.avgAvgPenaltyRate;
            }
        }
        
        public ushort AvgAvgPenaltySpct {
            get {
                return this.avgAvgPenaltySpct;
            }
        }
        
        public string AvgAvgPenaltyThr {
            get {
                return this.avgAvgPenaltyThr;
            }
        }
        
        public int AvgAvgPenaltyTr {
            get {
                return this.avgAvgPenaltyTr;
            }
        }
        
        public uint AvgMaxPenaltyAvg {
            get {
                return this.avgMaxPenaltyAvg;
            }
        }
        
        public uint AvgMaxPenaltyCum {
            get {
                return this.avgMaxPenaltyCum;
            }
        }
        
        public uint AvgMaxPenaltyMax {
            get {
                return this.avgMaxPenaltyMax;
            }
        }
        
        public uint AvgMaxPenaltyMin {
            get {
                return this.avgMaxPenaltyMin;
            }
        }
        
        public uint AvgMaxPenaltyPer {
            get {
                return this.avgMaxPenaltyPer;
            }
        }
        
        public double AvgMaxPenaltyRate {
            get {
                return this.avgMaxPenaltyRate;
            }
        }
        
        public ushort AvgMaxPenaltySpct {
            get {
                return this.avgMaxPenaltySpct;
            }
        }
        
        public string AvgMaxPenaltyThr {
            get {
                return this.avgMaxPenaltyThr;
            }
        }
        
        public int AvgMaxPenaltyTr {
            get {
                return this.avgMaxPenaltyTr;
            }
        }
        
        /// <summary>
        /// Narrower than the other getters: only derived classes and code in the same assembly can
        /// read childAction.
        /// </summary>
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
        
        public uint CurAvgPenaltyAvg {
            get {
                return this.curAvgPenaltyAvg;
            }
        }
        
        public uint CurAvgPenaltyCum {
            get {
                return this.curAvgPenaltyCum;
            }
        }
        
        public uint CurAvgPenaltyMax {
            get {
                return this.curAvgPenaltyMax;
            }
        }
        
        public uint CurAvgPenaltyMin {
            get {
                return this.curAvgPenaltyMin;
            }
        }
        
        public uint CurAvgPenaltyPer {
            get {
                return this.curAvgPenaltyPer;
            }
        }
        
        public double CurAvgPenaltyRate {
            get {
                return this.curAvgPenaltyRate;
            }
        }
        
        public ushort CurAvgPenaltySpct {
            get {
                return this.curAvgPenaltySpct;
            }
        }
        
        public string CurAvgPenaltyThr {
            get {
                return this.curAvgPenaltyThr;
            }
        }
        
        public int CurAvgPenaltyTr {
            get {
                return this.curAvgPenaltyTr;
            }
        }
        
        /// <summary>
        /// Returns ulong rather than uint, matching the widened curMax group, so callers mixing
        /// groups must not assume a 32-bit value.
        /// </summary>
        public ulong CurMaxPenaltyAvg {
            get {
                return this.curMaxPenaltyAvg;
            }
        }
        
        public ulong CurMaxPenaltyCum {
            get {
                return this.curMaxPenaltyCum;
            }
        }
        
        public ulong CurMaxPenaltyMax {
            get {
                return this.curMaxPenaltyMax;
            }
        }
        
        public ulong CurMaxPenaltyMin {
            get {
                return this.curMaxPenaltyMin;
            }
        }
        
        public ulong CurMaxPenaltyPer {
            get {
                return this.curMaxPenaltyPer;
            }
        }
        
        public double CurMaxPenaltyRate {
            get {
                return this.curMaxPenaltyRate;
            }
        }
        
        public ushort CurMaxPenaltySpct {
            get {
                return this.curMaxPenaltySpct;
            }
        }
        
        public string CurMaxPenaltyThr {
            get {
                return this.curMaxPenaltyThr;
            }
        }
        
        /// <summary>
        /// The only long-typed getter. It mirrors curMaxPenaltyTr, which is parsed with ToInt64.
        /// </summary>
        public long CurMaxPenaltyTr {
            get {
                return this.curMaxPenaltyTr;
            }
        }
        
        /// <summary>
        /// The value MakeRn formats into the relative name.
        /// </summary>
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
        /// Appends to the inherited child list. It checks for no duplicates and, unlike the
        /// parent-taking constructor, does not set the added object's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Delegates with the fixed element name "isisFtagTreeStatsHist1year", the same XML name
        /// recorded in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "isisFtagTreeStatsHist1year", option);
        }

        /// <summary>
        /// In All mode, writes one element carrying every attribute, then the children. In Dirty
        /// mode, skips the element entirely when IsDirty is false. Because every attribute below is
        /// guarded by an All test, a dirty object in Dirty mode produces the element with no
        /// attributes but still recurses into its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Only Dirty mode consults IsDirty. Any other option value goes on to write the
            // element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return ;
            }
            // Opens the element before any attribute, because XmlWriter attaches attributes to the
            // most recently started element.
            w.WriteStartElement(localName);
            // Attributes are emitted in alphabetical name order. This matches the field
            // declarations and the property list in Meta.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyAvg", System.Xml.XmlConvert.ToString(this.avgAvgPenaltyAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyCum", System.Xml.XmlConvert.ToString(this.avgAvgPenaltyCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyMax", System.Xml.XmlConvert.ToString(this.avgAvgPenaltyMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyMin", System.Xml.XmlConvert.ToString(this.avgAvgPenaltyMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyPer", System.Xml.XmlConvert.ToString(this.avgAvgPenaltyPer));
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert formats the double in round-trip form, so reloading the text yields
                // the same value.
                w.WriteAttributeString("avgAvgPenaltyRate", System.Xml.XmlConvert.ToString(this.avgAvgPenaltyRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltySpct", System.Xml.XmlConvert.ToString(this.avgAvgPenaltySpct));
            }
            if (option == WriteXmlOption.All) {
                // A null Thr string is written as an empty attribute value, not omitted.
                w.WriteAttributeString("avgAvgPenaltyThr", this.avgAvgPenaltyThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyTr", System.Xml.XmlConvert.ToString(this.avgAvgPenaltyTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyAvg", System.Xml.XmlConvert.ToString(this.avgMaxPenaltyAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyCum", System.Xml.XmlConvert.ToString(this.avgMaxPenaltyCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyMax", System.Xml.XmlConvert.ToString(this.avgMaxPenaltyMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyMin", System.Xml.XmlConvert.ToString(this.avgMaxPenaltyMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyPer", System.Xml.XmlConvert.ToString(this.avgMaxPenaltyPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyRate", System.Xml.XmlConvert.ToString(this.avgMaxPenaltyRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltySpct", System.Xml.XmlConvert.ToString(this.avgMaxPenaltySpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyThr", this.avgMaxPenaltyThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyTr", System.Xml.XmlConvert.ToString(this.avgMaxPenaltyTr));
            }
            if (option == WriteXmlOption.All) {
                // childAction is emitted like any other attribute, although there is no public
                // getter for it.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyAvg", System.Xml.XmlConvert.ToString(this.curAvgPenaltyAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyCum", System.Xml.XmlConvert.ToString(this.curAvgPenaltyCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyMax", System.Xml.XmlConvert.ToString(this.curAvgPenaltyMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyMin", System.Xml.XmlConvert.ToString(this.curAvgPenaltyMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyPer", System.Xml.XmlConvert.ToString(this.curAvgPenaltyPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyRate", System.Xml.XmlConvert.ToString(this.curAvgPenaltyRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltySpct", System.Xml.XmlConvert.ToString(this.curAvgPenaltySpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyThr", this.curAvgPenaltyThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyTr", System.Xml.XmlConvert.ToString(this.curAvgPenaltyTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyAvg", System.Xml.XmlConvert.ToString(this.curMaxPenaltyAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyCum", System.Xml.XmlConvert.ToString(this.curMaxPenaltyCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyMax", System.Xml.XmlConvert.ToString(this.curMaxPenaltyMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyMin", System.Xml.XmlConvert.ToString(this.curMaxPenaltyMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyPer", System.Xml.XmlConvert.ToString(this.curMaxPenaltyPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyRate", System.Xml.XmlConvert.ToString(this.curMaxPenaltyRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltySpct", System.Xml.XmlConvert.ToString(this.curMaxPenaltySpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyThr", this.curMaxPenaltyThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyTr", System.Xml.XmlConvert.ToString(this.curMaxPenaltyTr));
            }
            if (option == WriteXmlOption.All) {
                // dn is written before rn. When this output is loaded again, dn is already set
                // when the rn attribute is processed, which the rn fallback in LoadFromXml depends
                // on.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                // Written as plain decimal, so the same text MakeRn uses is recoverable from the
                // attribute.
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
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
                // When rn is empty and dn is known, rn is derived from dn. The pattern matches
                // from the start, counts square-bracket depth with a balancing group, and, being
                // greedy, ends at the last "/" outside any brackets; the match is replaced with
                // nothing. For example, "a/b/HDisisFtagTreeStats1year-2" gives
                // "HDisisFtagTreeStats1year-2", and "a/b[x/y]" gives "b[x/y]" because the slash
                // inside brackets is skipped. A dn with no top-level slash is left whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                // status is written last among attributes, following the alphabetical order.
                w.WriteAttributeString("status", this.status);
            }
            // Children must come after every attribute. Once child content has been started,
            // XmlWriter throws InvalidOperationException on a further WriteAttributeString.
            this.childWriteXml(w, option);
            // Closes the element opened above, so the children stay nested inside it.
            w.WriteEndElement();
        }

        /// <summary>
        /// Works in two passes over the current element: first its attributes, then its child
        /// elements until its own end tag. Every attribute is processed inside its own try, so one
        /// bad value does not stop the rest from loading. The reader must be positioned on the
        /// element when this method is called.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because IsEmptyElement reports on the
            // current node and is false once the reader sits on an attribute.
            bool wasEmptyElement = r.IsEmptyElement;
            // Stores the handle before parsing. The same handle is passed on to every child below.
            this.SetHandle(Acihandle);
            // Attributes are handled in document order. Later duplicates of a name overwrite
            // earlier assignments, and the rn case sees dn only if dn came earlier.
            while (r.MoveToNextAttribute()) {
                // A failed conversion leaves the field at its previous value, because the
                // assignment happens only after the conversion returns.
                try {
                    switch (r.Name) {
                        case "avgAvgPenaltyAvg":
                            // ToUInt32 rejects signs and out-of-range text. For example, "-1"
                            // throws OverflowException and is caught below, so avgAvgPenaltyAvg
                            // stays unchanged.
                            this.avgAvgPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyCum":
                            this.avgAvgPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyMax":
                            this.avgAvgPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyMin":
                            this.avgAvgPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyPer":
                            this.avgAvgPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyRate":
                            this.avgAvgPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgAvgPenaltySpct":
                            this.avgAvgPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "avgAvgPenaltyThr":
                            // Taken verbatim, with no check against AvgAvgPenaltyThrMeta's
                            // pattern.
                            this.avgAvgPenaltyThr = r.Value;
                            break;
                        case "avgAvgPenaltyTr":
                            this.avgAvgPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "avgMaxPenaltyAvg":
                            this.avgMaxPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyCum":
                            this.avgMaxPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyMax":
                            this.avgMaxPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyMin":
                            this.avgMaxPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyPer":
                            this.avgMaxPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyRate":
                            this.avgMaxPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgMaxPenaltySpct":
                            this.avgMaxPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "avgMaxPenaltyThr":
                            this.avgMaxPenaltyThr = r.Value;
                            break;
                        case "avgMaxPenaltyTr":
                            this.avgMaxPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // ToUInt16 limits cnt to 0 to 65535 when loading.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "curAvgPenaltyAvg":
                            this.curAvgPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyCum":
                            this.curAvgPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyMax":
                            this.curAvgPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyMin":
                            this.curAvgPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyPer":
                            this.curAvgPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyRate":
                            this.curAvgPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "curAvgPenaltySpct":
                            this.curAvgPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "curAvgPenaltyThr":
                            this.curAvgPenaltyThr = r.Value;
                            break;
                        case "curAvgPenaltyTr":
                            this.curAvgPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "curMaxPenaltyAvg":
                            // ToUInt64 accepts values up to 18446744073709551615 for the curMax
                            // group only.
                            this.curMaxPenaltyAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyCum":
                            this.curMaxPenaltyCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyMax":
                            this.curMaxPenaltyMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyMin":
                            this.curMaxPenaltyMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyPer":
                            this.curMaxPenaltyPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyRate":
                            this.curMaxPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "curMaxPenaltySpct":
                            this.curMaxPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "curMaxPenaltyThr":
                            this.curMaxPenaltyThr = r.Value;
                            break;
                        case "curMaxPenaltyTr":
                            // The only ToInt64 conversion, matching the long type of
                            // curMaxPenaltyTr.
                            this.curMaxPenaltyTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "dn":
                            // Needed before rn for the fallback below to work. XML that lists rn
                            // first gets no derived rn.
                            this.dn = r.Value;
                            break;
                        case "index":
                            // "65536" or any larger value overflows ToUInt16, leaving index, and
                            // so MakeRn, at its previous value.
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
                            // An empty rn with dn already read is replaced by dn's last top-level
                            // segment, using the same regex as WriteXml. For example, dn
                            // "p/q/HDisisFtagTreeStats1year-7" with rn "" sets rn to
                            // "HDisisFtagTreeStats1year-7". If rn is empty and dn is not yet
                            // known, rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            // Stored as text. The created, modified and deleted list pattern in
                            // StatusMeta is not applied here.
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept in the extra-property store rather
                            // than dropped, under a key built from the name by
                            // Utils.FirstCharUpper.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception e) {
                    // Any exception from a conversion or from the Add above ends up here. The
                    // indexer then stores the raw text under the same key, replacing an existing
                    // entry. The exception itself is discarded.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children to read. Returning here leaves the reader on
            // its last attribute, and the caller's next Read moves past the element.
            if (wasEmptyElement) {
                return ;
            }
            // Read moves from the attribute position into the element's content. Each iteration
            // then sees either a child element, this element's end tag, or another node type.
            while (r.Read()) {
                // The first end tag seen belongs to this element, because each child's LoadFromXml
                // consumes its own subtree up to its own end tag, as this method does.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return ;
                }
                // Text, whitespace, comments and other non-element nodes are skipped.
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                // The element name selects the class through ClassFactory. The cast is outside any
                // try, so a created object that is not an AciBase throws InvalidCastException and
                // aborts the whole load.
                AciBase child = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                // Added to the list before loading, so the child stays attached even if its own
                // load throws partway through.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Formats the index into the same template Meta records. For example, index 3 gives
        /// "HDisisFtagTreeStats1year-3". The result does not depend on dn or rn.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDisisFtagTreeStats1year-{0}", this.index);
        }
        
        /// <summary>
        /// string.Format with no arguments returns the format text, so this always yields the
        /// literal "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Not readonly, so the array can be replaced or changed at run time. Meta holds its own
        /// array literal with the same five names, so such changes do not reach Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};
        /// <summary>
        /// Arguments are the getter name, the XML attribute name, the field type, the version, the
        /// access mode, two slots that are null for all but Dn and Rn, a pattern, an extra-values
        /// array and a range list.
        /// </summary>
        public static readonly AciPropertyMeta AvgAvgPenaltyAvgMeta = new AciPropertyMeta("AvgAvgPenaltyAvg", "avgAvgPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltyCumMeta = new AciPropertyMeta("AvgAvgPenaltyCum", "avgAvgPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltyMaxMeta = new AciPropertyMeta("AvgAvgPenaltyMax", "avgAvgPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltyMinMeta = new AciPropertyMeta("AvgAvgPenaltyMin", "avgAvgPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltyPerMeta = new AciPropertyMeta("AvgAvgPenaltyPer", "avgAvgPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltyRateMeta = new AciPropertyMeta("AvgAvgPenaltyRate", "avgAvgPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltySpctMeta = new AciPropertyMeta("AvgAvgPenaltySpct", "avgAvgPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts a comma-separated list: up to 57 names each followed by a comma,
        /// then at most one final name, all drawn from one fixed set. "avgMajor,rateHigh" matches.
        /// Because both parts may repeat zero times, the empty string matches too.
        /// </summary>
        public static readonly AciPropertyMeta AvgAvgPenaltyThrMeta = new AciPropertyMeta("AvgAvgPenaltyThr", "avgAvgPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltyTrMeta = new AciPropertyMeta("AvgAvgPenaltyTr", "avgAvgPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyAvgMeta = new AciPropertyMeta("AvgMaxPenaltyAvg", "avgMaxPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyCumMeta = new AciPropertyMeta("AvgMaxPenaltyCum", "avgMaxPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyMaxMeta = new AciPropertyMeta("AvgMaxPenaltyMax", "avgMaxPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyMinMeta = new AciPropertyMeta("AvgMaxPenaltyMin", "avgMaxPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyPerMeta = new AciPropertyMeta("AvgMaxPenaltyPer", "avgMaxPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyRateMeta = new AciPropertyMeta("AvgMaxPenaltyRate", "avgMaxPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltySpctMeta = new AciPropertyMeta("AvgMaxPenaltySpct", "avgMaxPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyThrMeta = new AciPropertyMeta("AvgMaxPenaltyThr", "avgMaxPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyTrMeta = new AciPropertyMeta("AvgMaxPenaltyTr", "avgMaxPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The same range text "0-4294967295" appears on every property here, regardless of its
        /// type, including ushort, double and string ones.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyAvgMeta = new AciPropertyMeta("CurAvgPenaltyAvg", "curAvgPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyCumMeta = new AciPropertyMeta("CurAvgPenaltyCum", "curAvgPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyMaxMeta = new AciPropertyMeta("CurAvgPenaltyMax", "curAvgPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyMinMeta = new AciPropertyMeta("CurAvgPenaltyMin", "curAvgPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyPerMeta = new AciPropertyMeta("CurAvgPenaltyPer", "curAvgPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyRateMeta = new AciPropertyMeta("CurAvgPenaltyRate", "curAvgPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltySpctMeta = new AciPropertyMeta("CurAvgPenaltySpct", "curAvgPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyThrMeta = new AciPropertyMeta("CurAvgPenaltyThr", "curAvgPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyTrMeta = new AciPropertyMeta("CurAvgPenaltyTr", "curAvgPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Records ulong for the curMax group, matching the widened fields and the ToUInt64
        /// parsing.
        /// </summary>
        public static readonly AciPropertyMeta CurMaxPenaltyAvgMeta = new AciPropertyMeta("CurMaxPenaltyAvg", "curMaxPenaltyAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltyCumMeta = new AciPropertyMeta("CurMaxPenaltyCum", "curMaxPenaltyCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltyMaxMeta = new AciPropertyMeta("CurMaxPenaltyMax", "curMaxPenaltyMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltyMinMeta = new AciPropertyMeta("CurMaxPenaltyMin", "curMaxPenaltyMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltyPerMeta = new AciPropertyMeta("CurMaxPenaltyPer", "curMaxPenaltyPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltyRateMeta = new AciPropertyMeta("CurMaxPenaltyRate", "curMaxPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltySpctMeta = new AciPropertyMeta("CurMaxPenaltySpct", "curMaxPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltyThrMeta = new AciPropertyMeta("CurMaxPenaltyThr", "curMaxPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltyTrMeta = new AciPropertyMeta("CurMaxPenaltyTr", "curMaxPenaltyTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only properties that pass 0 and 256 in the two slots that are null
        /// everywhere else.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only property with Naming access; every other property is ReadOnly except Status.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern reads as year-month-day, a T, then hours, minutes and seconds, with an
        /// optional three-digit fraction and an optional "+hh:mm" offset. It has no alternative for
        /// a "-" offset. "defaultValue" and "never" are listed separately in the next array
        /// argument.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Rn is ReadOnly in the metadata, but LoadFromXml and WriteXml can both fill it from dn
        /// when it is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only ReadWrite property. Its pattern allows up to three of created, modified or
        /// deleted, joined by commas, and also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn template "HDisisFtagTreeStats1year-{index}" matches MakeRn's format. The access
        /// type is OutputOnly, and the 45 property entries follow the same alphabetical order that
        /// WriteXml uses for attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisFtagTreeStatsHist1year", "isisFtagTreeStatsHist1year", "HDisisFtagTreeStats1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}, new AciPropertyMeta[] { AvgAvgPenaltyAvgMeta, AvgAvgPenaltyCumMeta, AvgAvgPenaltyMaxMeta, AvgAvgPenaltyMinMeta, AvgAvgPenaltyPerMeta, AvgAvgPenaltyRateMeta, AvgAvgPenaltySpctMeta, AvgAvgPenaltyThrMeta, AvgAvgPenaltyTrMeta, AvgMaxPenaltyAvgMeta, AvgMaxPenaltyCumMeta, AvgMaxPenaltyMaxMeta, AvgMaxPenaltyMinMeta, AvgMaxPenaltyPerMeta, AvgMaxPenaltyRateMeta, AvgMaxPenaltySpctMeta, AvgMaxPenaltyThrMeta, AvgMaxPenaltyTrMeta, CntMeta, CurAvgPenaltyAvgMeta, CurAvgPenaltyCumMeta, CurAvgPenaltyMaxMeta, CurAvgPenaltyMinMeta, CurAvgPenaltyPerMeta, CurAvgPenaltyRateMeta, CurAvgPenaltySpctMeta, CurAvgPenaltyThrMeta, CurAvgPenaltyTrMeta, CurMaxPenaltyAvgMeta, CurMaxPenaltyCumMeta, CurMaxPenaltyMaxMeta, CurMaxPenaltyMinMeta, CurMaxPenaltyPerMeta, CurMaxPenaltyRateMeta, CurMaxPenaltySpctMeta, CurMaxPenaltyThrMeta, CurMaxPenaltyTrMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

        /// <summary>
        /// The value MarkDirty assigns to dirtyMask0: the four low bits set, 0x0f.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;
        /// <summary>
        /// Starts as null and is shared by all instances because it is static.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = null;
    }
}
