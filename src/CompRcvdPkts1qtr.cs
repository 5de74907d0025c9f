/*
 * Holds one statistics record of received-packet counters and moves it to and from XML.
 * LoadFromXml reads each attribute of the element into a typed field, putting unknown or
 * unparsable ones into xtraProperty, and then builds child objects through ClassFactory. WriteXml
 * writes the same fields back as attributes, followed by the children. The bcast, mcast and total
 * groups each hold the same twelve fields. The getters have no setters, so within this class only
 * LoadFromXml changes the values. When rn is empty it is derived from dn, both on load and on
 * write. The static metadata at the end lists one descriptor per attribute and one for the class.
 */
namespace Calranex.Aci {
    using System;
    using System.Security.Cryptography;
    using System.Xml;

    /// <summary>
    /// Instances come from the parameterless constructor, for example through ClassFactory when a
    /// parent loads XML, or from the parent-linking constructor; either way the fields stay at
    /// their defaults until LoadFromXml runs.
    /// </summary>
    public class CompRcvdPkts1qtr : ManagedObject {
        /// <summary>
        /// The first of three groups (bcast, mcast, total) with the same twelve-field layout. In
        /// each group most counters are ulong, Rate is double, Spct is ushort, Thr is a string and
        /// Tr is a signed long. LoadFromXml and WriteXml handle the three groups with the same
        /// conversions.
        /// </summary>
        private ulong bcastAvg;
        private ulong bcastBase;
        private ulong bcastCum;
        private ulong bcastLast;
        private ulong bcastMax;
        private ulong bcastMin;
        private ulong bcastPer;
        /// <summary>
        /// Parsed and written through XmlConvert, so the special double values travel as "INF",
        /// "-INF" and "NaN" rather than as culture-formatted text.
        /// </summary>
        private double bcastRate;
        /// <summary>
        /// A ushort, so XmlConvert.ToUInt16 accepts only 0 to 65535. A larger value in the XML
        /// throws, and LoadFromXml stores the raw text in xtraProperty instead of this field.
        /// </summary>
        private ushort bcastSpct;
        /// <summary>
        /// Kept as the raw attribute text. BcastThrMeta gives its allowed shape, a comma-separated
        /// list of threshold names, but LoadFromXml does not check it against that pattern.
        /// </summary>
        private string bcastThr;
        /// <summary>
        /// The only signed integer in the group, read with XmlConvert.ToInt64, so a leading minus
        /// sign parses here where the ulong fields would reject it.
        /// </summary>
        private long bcastTr;
        private ulong bcastTrBase;
        /// <summary>
        /// Read and written like the other attributes, but exposed only through a protected
        /// internal getter rather than a public one.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A ushort like the Spct fields, with the same 0 to 65535 limit on load.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// A uint, parsed with XmlConvert.ToUInt32. A value above 4294967295 or a negative value
        /// falls into the catch path of LoadFromXml.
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
        /// The three timestamps are kept as strings exactly as received; ModTsMeta, RepIntvEndMeta
        /// and RepIntvStartMeta describe the expected timestamp shape, but nothing here parses
        /// them.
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
        /// A mask with the four lowest bits set (0x0f). MarkDirty assigns it to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;
        
        /// <summary>
        /// Leaves the object without a parent. LoadFromXml can then fill it, or a caller can attach
        /// it elsewhere.
        /// </summary>
        public CompRcvdPkts1qtr() {
        }
        
        /// <summary>
        /// Links both ways, setting this object's parent before registering it in the parent's
        /// collection. A null pMo fails at the latest on pMo.AddManagedObject.
        /// </summary>
        public CompRcvdPkts1qtr(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns rather than ORs the mask, so any other bits held in dirtyMask0 are replaced by
        /// the four bits of FLD_MASK0. WriteXml with WriteXmlOption.Dirty writes an element only
        /// while IsDirty reports true.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        #region "Properties accessors"
        
        /// <summary>
        /// Every accessor in this region is a plain getter over the matching field, with no setter
        /// and no computation. The value is whatever LoadFromXml last parsed, or the type default
        /// if that attribute never arrived or failed to parse.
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
        /// Returns the stored double without rounding; it may be NaN or infinite if the XML carried
        /// "NaN" or "INF".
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
        
        /// <summary>
        /// May be null when the element had no bcastThr attribute, since the field is never
        /// initialised.
        /// </summary>
        public string BcastThr {
            get {
                return this.bcastThr;
            }
        }
        
        /// <summary>
        /// Can be negative, unlike the other integer counters of the group.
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
        /// The only accessor that is not public, so only code in the same assembly or in derived
        /// types can read this value.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Limited to 0 to 65535 by its ushort type.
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
        /// Returns the timestamp text unchanged, or null if none was loaded.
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

        #endregion
        /// <summary>
        /// Appends directly to the inherited child collection. Unlike the pMo constructor, it does
        /// not set the added object's parent and checks nothing about the argument.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
		
		#region "Helper methods"
        
        /// <summary>
        /// Uses "compRcvdPkts1qtr" as the element name. This is the same XML name that Meta
        /// records, and LoadFromXml does not check it.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "compRcvdPkts1qtr", option);
        }

        /// <summary>
        /// With WriteXmlOption.Dirty and a clean object, nothing is written, not even an empty
        /// element. Every attribute write below is guarded by option == All, so a dirty object
        /// under Dirty, or any other non-All option, gets an element with no attributes that holds
        /// only its children. Attributes come out in alphabetical order of their XML names.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }
            // Opens the element before any attribute. WriteEndElement at the bottom closes it,
            // after the children.
            w.WriteStartElement(localName);
            if ((WriteXmlOption.All == option)) {
                // Numeric fields go through XmlConvert.ToString, which uses invariant,
                // culture-independent formatting, so LoadFromXml's XmlConvert parsers read the
                // same text back.
                w.WriteAttributeString("bcastAvg", XmlConvert.ToString(this.bcastAvg));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("bcastBase", XmlConvert.ToString(this.bcastBase));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("bcastCum", XmlConvert.ToString(this.bcastCum));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("bcastLast", XmlConvert.ToString(this.bcastLast));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("bcastMax", XmlConvert.ToString(this.bcastMax));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("bcastMin", XmlConvert.ToString(this.bcastMin));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("bcastPer", XmlConvert.ToString(this.bcastPer));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("bcastRate", XmlConvert.ToString(this.bcastRate));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("bcastSpct", XmlConvert.ToString(this.bcastSpct));
            }
            if ((WriteXmlOption.All == option)) {
                // String fields are written as they are, with no formatting or pattern check.
                w.WriteAttributeString("bcastThr", this.bcastThr);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("bcastTr", XmlConvert.ToString(this.bcastTr));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("bcastTrBase", XmlConvert.ToString(this.bcastTrBase));
            }
            if ((WriteXmlOption.All == option)) {
                // childAction is written like any other attribute, even though it has no entry in
                // the Meta property list.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if ((WriteXmlOption.All == option)) {
                // dn and the rn, status attributes below come from inherited fields rather than
                // fields declared in this class.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("mcastAvg", XmlConvert.ToString(this.mcastAvg));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("mcastBase", XmlConvert.ToString(this.mcastBase));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("mcastCum", XmlConvert.ToString(this.mcastCum));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("mcastLast", XmlConvert.ToString(this.mcastLast));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("mcastMax", XmlConvert.ToString(this.mcastMax));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("mcastMin", XmlConvert.ToString(this.mcastMin));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("mcastPer", XmlConvert.ToString(this.mcastPer));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("mcastRate", XmlConvert.ToString(this.mcastRate));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("mcastSpct", XmlConvert.ToString(this.mcastSpct));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("mcastThr", this.mcastThr);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("mcastTr", XmlConvert.ToString(this.mcastTr));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("mcastTrBase", XmlConvert.ToString(this.mcastTrBase));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((WriteXmlOption.All == option)) {
                // When rn is empty but dn is not, the regex strips the longest leading part of dn
                // that ends in '/' outside square brackets. '[' pushes and ']' pops the d group,
                // and (?(d)(?!)) rejects any prefix with an unclosed bracket. For dn
                // "uni/tn-a/ap-[x/y]" it removes "uni/tn-a/" and writes "ap-[x/y]", because the
                // '/' inside brackets cannot end the prefix. A dn with no such '/' is written
                // unchanged.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((WriteXmlOption.All == option)) {
                // status is the one attribute whose metadata marks it ReadWrite. The write path
                // treats it like every other field.
                w.WriteAttributeString("status", this.status);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("totalAvg", XmlConvert.ToString(this.totalAvg));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("totalBase", XmlConvert.ToString(this.totalBase));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("totalCum", XmlConvert.ToString(this.totalCum));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("totalLast", XmlConvert.ToString(this.totalLast));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("totalMax", XmlConvert.ToString(this.totalMax));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("totalMin", XmlConvert.ToString(this.totalMin));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("totalPer", XmlConvert.ToString(this.totalPer));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("totalRate", XmlConvert.ToString(this.totalRate));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("totalSpct", XmlConvert.ToString(this.totalSpct));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("totalThr", this.totalThr);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("totalTr", XmlConvert.ToString(this.totalTr));
            }
            if ((WriteXmlOption.All == option)) {
                // The last attribute. All attributes must come before child content, because
                // XmlWriter cannot add attributes to an element once child nodes have been
                // written.
                w.WriteAttributeString("totalTrBase", XmlConvert.ToString(this.totalTrBase));
            }
            // Writes the children with the same option, so under Dirty each child decides for
            // itself whether it appears.
            childWriteXml(w, option); 
            // Closes the element opened above, so the writer is left at the same depth as on
            // entry.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this object's start element. It reads the attributes first, then
        /// the nested elements until the matching end element. Fields whose attributes are missing
        /// keep their current values, so loading into a used object merges rather than resets.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // Stores the handle before any child is created. The same handle is then passed to
            // every child's LoadFromXml.
            SetHandle(Acihandle);
            // Each pass moves the reader to the next attribute and switches on its name. Names are
            // matched exactly, including case.
            while (r.MoveToNextAttribute()) {
                // A conversion failure for one attribute is confined to that attribute. The loop
                // continues with the next one, and the field keeps its prior value.
                try {
                    switch (r.Name) {
                        case "bcastAvg":
                            // XmlConvert.ToUInt64 throws on a negative number, non-digits or a
                            // value above the ulong range, sending the text to the catch block
                            // below.
                            this.bcastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastBase":
                            this.bcastBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastCum":
                            this.bcastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastLast":
                            this.bcastLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastMax":
                            this.bcastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastMin":
                            this.bcastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastPer":
                            this.bcastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastRate":
                            // Accepts XML Schema double syntax, so "INF", "-INF" and "NaN" parse,
                            // while a comma decimal separator throws.
                            this.bcastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bcastSpct":
                            // For example "70000" overflows ushort, throws, and ends up as the
                            // text "70000" under the key "BcastSpct" in xtraProperty.
                            this.bcastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bcastThr":
                            // String attributes are copied without parsing, so they cannot fail
                            // here.
                            this.bcastThr = r.Value;
                            break;
                        case "bcastTr":
                            // Signed parse; "-5" is accepted here, whereas the same text in a
                            // ulong field would throw.
                            this.bcastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "bcastTrBase":
                            this.bcastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // Same 0 to 65535 limit as the Spct fields.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn is read before the rn case below only if it comes earlier in the
                            // element's attribute order. The rn fallback reads whatever this.dn
                            // holds at that moment.
                            this.dn = r.Value;
                            break;
                        case "lastCollOffset":
                            // Throws on values outside 0 to 4294967295.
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
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute is replaced by the last bracket-aware segment
                            // of dn, using the same regex as WriteXml. This works only if this.dn
                            // is already set, so with rn before dn in the attribute order, and no
                            // earlier dn, rn stays empty. A non-empty rn is kept as given.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            // Stored as received. StatusMeta's pattern allows up to three of
                            // created, modified and deleted, comma-separated, but nothing checks
                            // it here.
                            this.status = r.Value;
                            break;
                        case "totalAvg":
                            this.totalAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalBase":
                            this.totalBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalCum":
                            this.totalCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalLast":
                            this.totalLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalMax":
                            this.totalMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalMin":
                            this.totalMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalPer":
                            this.totalPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalRate":
                            this.totalRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalSpct":
                            // Same ushort range as bcastSpct and mcastSpct.
                            this.totalSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "totalThr":
                            this.totalThr = r.Value;
                            break;
                        case "totalTr":
                            // Signed parse, as for bcastTr and mcastTr.
                            this.totalTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "totalTrBase":
                            this.totalTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            // Unknown attribute names are kept with their first letter
                            // upper-cased, so "fooBar" is stored as "FooBar". If Add throws, for
                            // example on a key already present, the catch block below assigns
                            // through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch { 
                    // Reached when a conversion or the Add above throws. The raw text is stored
                    // under the upper-cased name, overwriting any earlier entry. A known attribute
                    // that failed to parse therefore shows up in xtraProperty while its typed
                    // field stays unchanged.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to wait for, so the method
            // returns with the reader still on the last attribute.
            if (isEmptyElement) {
                return;
            }
            // Read leaves the attributes and walks the element's content in document order.
            while (r.Read()) {
                // The first end element reached is this object's own, since each child consumes
                // its own subtree. The reader is left on that end tag.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the type to create. A nested compRcvdPkts1qtr element
                // would produce another instance of this class.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                // Added before loading, so the child is in the collection even if its own load
                // fails partway.
                this.child.Add(mo);
                // The child reads from its own start element through its end element, or returns
                // at once if it is self-closing, so this loop resumes at the next sibling.
                mo.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Always returns the same fixed string, independent of any field, which also matches the
        /// rn prefix given to Meta below.
        /// </summary>
        public override string MakeRn() {
            return "CDcompRcvdPkts1qtr";
        }

        /// <summary>
        /// Formatting the literal "None" into "{0}" yields "None" for every instance; no field or
        /// parent is consulted.
        /// </summary>
        public string MakePDn() {
            return string.Format("{0}", "None");
        }
        #endregion
        #region "Declarations"
        /// <summary>
        /// A public, non-readonly static array with the same single entry as the privilege list
        /// passed to Meta. Code can change its contents, and Meta keeps its own separate array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// The descriptors below follow one pattern: display name, XML attribute name, field type,
        /// a version value, an access type, two optional limits (null here), an optional value
        /// pattern, a list of extra names and a range list. They differ from each other only where
        /// a comment notes it.
        /// </summary>
        public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastBaseMeta = new AciPropertyMeta("BcastBase", "bcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastLastMeta = new AciPropertyMeta("BcastLast", "bcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts up to 57 "name," repetitions and then one optional name, so at most
        /// 58 names. That equals the count of alternatives it lists: defaultValue, unspecified, and
        /// eight counter kinds each paired with seven levels. Both parts may be absent, so the
        /// empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BcastTrBaseMeta = new AciPropertyMeta("BcastTrBase", "bcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Declares ushort, in line with the cnt field, although the range list is the same wide
        /// string every descriptor carries.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only descriptors that pass 0 and 256 in the two optional limit slots;
        /// all others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u,  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same threshold-name pattern as BcastThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern requires a year, a month 01 to 12, a day 00 to 31, 'T', hours 00 to 23,
        /// minutes, seconds, then an optional three-digit fraction and an optional offset that only
        /// allows a '+'. ModTs is the only descriptor with a non-empty extra-name list,
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern as ModTsMeta but with no extra names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Describes the inherited rn field, which LoadFromXml and WriteXml may fill from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u,  null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only descriptor with ReadWrite access. Its pattern allows zero to two "word,"
        /// repeats followed by an optional word, where each word is created, modified or deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalBaseMeta = new AciPropertyMeta("TotalBase", "totalBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalLastMeta = new AciPropertyMeta("TotalLast", "totalLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same threshold-name pattern as the bcast and mcast variants.
        /// </summary>
        public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalTrBaseMeta = new AciPropertyMeta("TotalTrBase", "totalTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),  null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class name, the XML element name and the fixed rn prefix from MakeRn to
        /// OutputOnly access and the "admin" privilege. The descriptor list runs in the same
        /// alphabetical order that WriteXml emits attributes, and it includes the inherited Dn, Rn
        /// and Status entries. Static initialisers run in text order, so Meta sits after every
        /// descriptor it references, and its array never holds null entries.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdPkts1qtr", "compRcvdPkts1qtr", "CDcompRcvdPkts1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { BcastAvgMeta, BcastBaseMeta, BcastCumMeta, BcastLastMeta, BcastMaxMeta, BcastMinMeta, BcastPerMeta, BcastRateMeta, BcastSpctMeta, BcastThrMeta, BcastTrMeta, BcastTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalBaseMeta, TotalCumMeta, TotalLastMeta, TotalMaxMeta, TotalMinMeta, TotalPerMeta, TotalRateMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta, TotalTrBaseMeta }) ;

        #endregion
    }
}
