/*
 * Holds one read-only record of process-load statistics: load averages over three windows plus
 * running-process and total-process counts, each with average, minimum, maximum, Spct, threshold
 * and trend values. LoadFromXml copies XML attributes into private fields, sends unknown or
 * unparsable attributes to xtraProperty, then builds nested child objects through ClassFactory.
 * WriteXml writes the same attributes back and then the children, and only under
 * WriteXmlOption.All. The static AciPropertyMeta fields describe each attribute's type, access and
 * text pattern. Meta bundles them with the naming pattern that MakeRn produces from index.
 */
namespace Calranex.Aci {
    using System.Collections.Generic;
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    
    /// <summary>
    /// The aggregate historical load average over the reporting interval.
    /// </summary>
    public class ProcSysLoadHist5min : ManagedObject {
        /// <summary>
        /// Leaves every numeric field at 0 and every string at null until LoadFromXml fills them,
        /// and attaches no parent; the XML loader in this class does not use this constructor
        /// directly, because ClassFactory.CreateObject builds child objects.
        /// </summary>
        public ProcSysLoadHist5min() {
        }
        
        /// <summary>
        /// Links both directions: it first records pMo as this object's parent, then registers this
        /// object in pMo's own collection. A null pMo throws NullReferenceException at the second
        /// call, after the parent has already been set to null.
        /// </summary>
        public ProcSysLoadHist5min(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns the whole mask instead of OR-ing one bit, so every bit in FLD_MASK0 becomes
        /// dirty at once and any earlier value of dirtyMask0 is replaced.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
    
        /// <summary>
        /// childAction is written by the "childAction" case of LoadFromXml and emitted first by
        /// WriteXml. Unlike the other fields it has no AciPropertyMeta entry in Meta and only a
        /// protected internal getter.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt and index are ushort, so LoadFromXml accepts only 0 to 65535 for them; larger text
        /// such as "70000" overflows and lands in xtraProperty instead.
        /// </summary>
        private ushort cnt;
        private ushort index;
        /// <summary>
        /// lastCollOffset is a uint, parsed with XmlConvert.ToUInt32, so negative text fails and is
        /// kept only in xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Each statistic group uses the same six-field layout: Avg, Max and Min values, a ushort
        /// Spct, a string Thr matched by the threshold pattern in its meta entry, and a Tr value.
        /// </summary>
        private double loadAverage15mAvg;
        private double loadAverage15mMax;
        private double loadAverage15mMin;
        private ushort loadAverage15mSpct;
        private string loadAverage15mThr;
        private double loadAverage15mTr;
        /// <summary>
        /// The 1-minute group uses the same double and ushort types as the 15-minute group, and its
        /// fields are filled only by the matching LoadFromXml cases.
        /// </summary>
        private double loadAverage1mAvg;
        private double loadAverage1mMax;
        private double loadAverage1mMin;
        private ushort loadAverage1mSpct;
        private string loadAverage1mThr;
        private double loadAverage1mTr;
        /// <summary>
        /// The 5-minute group completes the three load-average windows. All eighteen load fields
        /// are doubles except the three Spct values.
        /// </summary>
        private double loadAverage5mAvg;
        private double loadAverage5mMax;
        private double loadAverage5mMin;
        private ushort loadAverage5mSpct;
        private string loadAverage5mThr;
        private double loadAverage5mTr;
        /// <summary>
        /// These three strings keep the raw attribute text. Their meta patterns describe a
        /// timestamp form, but LoadFromXml stores the value without checking it.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The process-count groups use uint for Avg, Max and Min, but a signed int for Tr, unlike
        /// the double Tr fields of the load groups. A negative trend therefore parses here but
        /// would fail for a uint field.
        /// </summary>
        private uint runProcAvg;
        private uint runProcMax;
        private uint runProcMin;
        private ushort runProcSpct;
        private string runProcThr;
        private int runProcTr;
        /// <summary>
        /// The total-process group has the same types as the running-process group and is parsed
        /// and written in the same way.
        /// </summary>
        private uint totalProcAvg;
        private uint totalProcMax;
        private uint totalProcMin;
        private ushort totalProcSpct;
        private string totalProcThr;
        private int totalProcTr;
        /// <summary>
        /// Declared static, so one dictionary, starting as null, is shared by every instance of
        /// this class rather than held per object.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// 0xf is binary 1111, the four lowest bits; MarkDirty copies this value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// All properties here are get-only. Values change only through LoadFromXml, which writes
        /// the backing fields directly. ChildAction is protected internal, so only derived types
        /// and the same assembly see it.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Cnt returns the last value parsed from the "cnt" attribute, or 0 if none was read or
        /// parsing failed.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        
        /// <summary>
        /// Index is the naming value that MakeRn places after "HDprocSysLoad5min-".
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
        
        /// <summary>
        /// The load-average getters return the stored doubles unchanged. A value that failed to
        /// parse stays at its earlier value, 0 on a fresh object, while the raw text goes to
        /// xtraProperty.
        /// </summary>
        public double LoadAverage15mAvg {
            get {
                return this.loadAverage15mAvg;
            }
        }
        
        public double LoadAverage15mMax {
            get {
                return this.loadAverage15mMax;
            }
        }
        
        public double LoadAverage15mMin {
            get {
                return this.loadAverage15mMin;
            }
        }
        
        public ushort LoadAverage15mSpct {
            get {
                return this.loadAverage15mSpct;
            }
        }
        
        /// <summary>
        /// The Thr getters can return null when the attribute was absent, because string fields
        /// have no other default.
        /// </summary>
        public string LoadAverage15mThr {
            get {
                return this.loadAverage15mThr;
            }
        }
        
        public double LoadAverage15mTr {
            get {
                return this.loadAverage15mTr;
            }
        }
        
        public double LoadAverage1mAvg {
            get {
                return this.loadAverage1mAvg;
            }
        }
        
        public double LoadAverage1mMax {
            get {
                return this.loadAverage1mMax;
            }
        }
        
        public double LoadAverage1mMin {
            get {
                return this.loadAverage1mMin;
            }
        }
        
        public ushort LoadAverage1mSpct {
            get {
                return this.loadAverage1mSpct;
            }
        }
        
        public string LoadAverage1mThr {
            get {
                return this.loadAverage1mThr;
            }
        }
        
        public double LoadAverage1mTr {
            get {
                return this.loadAverage1mTr;
            }
        }
        
        public double LoadAverage5mAvg {
            get {
                return this.loadAverage5mAvg;
            }
        }
        
        public double LoadAverage5mMax {
            get {
                return this.loadAverage5mMax;
            }
        }
        
        public double LoadAverage5mMin {
            get {
                return this.loadAverage5mMin;
            }
        }
        
        public ushort LoadAverage5mSpct {
            get {
                return this.loadAverage5mSpct;
            }
        }
        
        public string LoadAverage5mThr {
            get {
                return this.loadAverage5mThr;
            }
        }
        
        public double LoadAverage5mTr {
            get {
                return this.loadAverage5mTr;
            }
        }
        
        /// <summary>
        /// ModTs, RepIntvEnd and RepIntvStart return the raw attribute text; nothing in this class
        /// converts them to a date type.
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
        
        /// <summary>
        /// The process-count getters return uint values; RunProcTr and TotalProcTr below return
        /// int, so a trend may be negative.
        /// </summary>
        public uint RunProcAvg {
            get {
                return this.runProcAvg;
            }
        }
        
        public uint RunProcMax {
            get {
                return this.runProcMax;
            }
        }
        
        public uint RunProcMin {
            get {
                return this.runProcMin;
            }
        }
        
        public ushort RunProcSpct {
            get {
                return this.runProcSpct;
            }
        }
        
        public string RunProcThr {
            get {
                return this.runProcThr;
            }
        }
        
        public int RunProcTr {
            get {
                return this.runProcTr;
            }
        }
        
        public uint TotalProcAvg {
            get {
                return this.totalProcAvg;
            }
        }
        
        public uint TotalProcMax {
            get {
                return this.totalProcMax;
            }
        }
        
        public uint TotalProcMin {
            get {
                return this.totalProcMin;
            }
        }
        
        public ushort TotalProcSpct {
            get {
                return this.totalProcSpct;
            }
        }
        
        public string TotalProcThr {
            get {
                return this.totalProcThr;
            }
        }
        
        public int TotalProcTr {
            get {
                return this.totalProcTr;
            }
        }
        
        /// <summary>
        /// The explicit cast throws InvalidCastException if mo's runtime type is not an AciBase,
        /// and a null mo passes the cast unchanged. Unlike the parent-taking constructor, this does
        /// not set the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }
        
        /// <summary>
        /// Fixes the element name to "procSysLoadHist5min", the same XML name given as the second
        /// argument of Meta, and forwards option unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "procSysLoadHist5min", option);
        }
        
        /// <summary>
        /// Under WriteXmlOption.Dirty a clean object returns before writing anything, so its
        /// children are skipped too. Every attribute below is guarded by option == All. A dirty
        /// object written with Dirty therefore produces an empty element that holds only its
        /// children's output.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
	        if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
	               return;
	        }
	        // The start element must be open before any WriteAttributeString call, since XmlWriter
	        // attaches attributes to the element most recently started.
	        w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert gives culture-independent text, so LoadFromXml's matching
                // XmlConvert.ToUInt16 can read it back; for example, cnt 7 is written as "7" and
                // parsed back to 7.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn, rn and status are base fields, not declared in this class, so they have no
                // getters here. They are still written in alphabetical order among this class's
                // attributes.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage15mAvg", System.Xml.XmlConvert.ToString(this.loadAverage15mAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage15mMax", System.Xml.XmlConvert.ToString(this.loadAverage15mMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage15mMin", System.Xml.XmlConvert.ToString(this.loadAverage15mMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage15mSpct", System.Xml.XmlConvert.ToString(this.loadAverage15mSpct));
            }
            if (option == WriteXmlOption.All) {
                // Threshold strings are written as stored, without checking them against the
                // pattern in LoadAverage15mThrMeta.
                w.WriteAttributeString("loadAverage15mThr", this.loadAverage15mThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage15mTr", System.Xml.XmlConvert.ToString(this.loadAverage15mTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage1mAvg", System.Xml.XmlConvert.ToString(this.loadAverage1mAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage1mMax", System.Xml.XmlConvert.ToString(this.loadAverage1mMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage1mMin", System.Xml.XmlConvert.ToString(this.loadAverage1mMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage1mSpct", System.Xml.XmlConvert.ToString(this.loadAverage1mSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage1mThr", this.loadAverage1mThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage1mTr", System.Xml.XmlConvert.ToString(this.loadAverage1mTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage5mAvg", System.Xml.XmlConvert.ToString(this.loadAverage5mAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage5mMax", System.Xml.XmlConvert.ToString(this.loadAverage5mMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage5mMin", System.Xml.XmlConvert.ToString(this.loadAverage5mMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage5mSpct", System.Xml.XmlConvert.ToString(this.loadAverage5mSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage5mThr", this.loadAverage5mThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage5mTr", System.Xml.XmlConvert.ToString(this.loadAverage5mTr));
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
                // When rn is empty but dn is set, the name is derived from dn by removing the
                // longest prefix that ends in a '/' outside square brackets; the regex balancing
                // group d counts open brackets. "sys/procsys/HDprocSysLoad5min-3" gives
                // "HDprocSysLoad5min-3", and "a/b-[x/y]/c" gives "c" because the bracketed slash
                // is skipped. If dn has no such slash, dn is written whole. The derived value is
                // only written, never stored in rn.
                w.WriteAttributeString("rn", (((string.IsNullOrEmpty(this.rn) == true) && (string.IsNullOrEmpty(this.dn) == false)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runProcAvg", System.Xml.XmlConvert.ToString(this.runProcAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runProcMax", System.Xml.XmlConvert.ToString(this.runProcMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runProcMin", System.Xml.XmlConvert.ToString(this.runProcMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runProcSpct", System.Xml.XmlConvert.ToString(this.runProcSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runProcThr", this.runProcThr);
            }
            if (option == WriteXmlOption.All) {
                // runProcTr is an int, so XmlConvert writes a leading minus sign for negative
                // trends.
                w.WriteAttributeString("runProcTr", System.Xml.XmlConvert.ToString(this.runProcTr));
            }
            if (option == WriteXmlOption.All) {
                // status is the one attribute whose meta entry, StatusMeta, is ReadWrite; it is
                // still written only under All.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalProcAvg", System.Xml.XmlConvert.ToString(this.totalProcAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalProcMax", System.Xml.XmlConvert.ToString(this.totalProcMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalProcMin", System.Xml.XmlConvert.ToString(this.totalProcMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalProcSpct", System.Xml.XmlConvert.ToString(this.totalProcSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalProcThr", this.totalProcThr);
            }
            if (option == WriteXmlOption.All) {
                // With All, this writes childAction plus the 39 properties listed in Meta, the
                // same 40 names that LoadFromXml recognises.
                w.WriteAttributeString("totalProcTr", System.Xml.XmlConvert.ToString(this.totalProcTr));
            }
	        // Children are written before WriteEndElement so they nest inside this element; their
	        // own option checks decide what each one writes.
	        this.childWriteXml(w, option);
	        w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads this element's attributes into fields, then, unless the element is empty, reads
        /// child elements until this element's end tag. The reader must be positioned on this
        /// object's start element when the method is called.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read first: once MoveToNextAttribute moves onto an attribute,
            // IsEmptyElement returns false, so checking it later would mistake <x a="1"/> for an
            // element with content.
            bool isEmpty = r.IsEmptyElement;
            // The handle, which may be null, is stored here and passed unchanged to every child's
            // LoadFromXml below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Each attribute has its own try block, so one bad value does not stop the rest.
                // For example, cnt="abc" throws FormatException, the catch keeps "abc" under
                // "Cnt", and cnt keeps its earlier value.
                try {
                    // The switch is case-sensitive: an attribute named "Cnt" misses the "cnt" case
                    // and goes to default.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "loadAverage15mAvg":
                            this.loadAverage15mAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "loadAverage15mMax":
                            this.loadAverage15mMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "loadAverage15mMin":
                            this.loadAverage15mMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "loadAverage15mSpct":
                            this.loadAverage15mSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "loadAverage15mThr":
                            this.loadAverage15mThr = r.Value;
                            break;
                        case "loadAverage15mTr":
                            this.loadAverage15mTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "loadAverage1mAvg":
                            this.loadAverage1mAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "loadAverage1mMax":
                            this.loadAverage1mMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "loadAverage1mMin":
                            this.loadAverage1mMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "loadAverage1mSpct":
                            this.loadAverage1mSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "loadAverage1mThr":
                            this.loadAverage1mThr = r.Value;
                            break;
                        case "loadAverage1mTr":
                            this.loadAverage1mTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "loadAverage5mAvg":
                            this.loadAverage5mAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "loadAverage5mMax":
                            this.loadAverage5mMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "loadAverage5mMin":
                            this.loadAverage5mMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "loadAverage5mSpct":
                            this.loadAverage5mSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "loadAverage5mThr":
                            this.loadAverage5mThr = r.Value;
                            break;
                        case "loadAverage5mTr":
                            this.loadAverage5mTr = System.Xml.XmlConvert.ToDouble(r.Value);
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
                            // This uses this.dn, so the fallback works only if dn was set before
                            // this attribute is reached. With rn="" listed before dn, dn is still
                            // null here, so rn stays "". The regex removes the same top-level
                            // prefix as in WriteXml.
                            this.rn = ((string.IsNullOrEmpty(r.Value) == true) && (string.IsNullOrEmpty(this.dn) == false)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "runProcAvg":
                            this.runProcAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "runProcMax":
                            this.runProcMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "runProcMin":
                            this.runProcMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "runProcSpct":
                            this.runProcSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "runProcThr":
                            this.runProcThr = r.Value;
                            break;
                        case "runProcTr":
                            this.runProcTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "totalProcAvg":
                            this.totalProcAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "totalProcMax":
                            this.totalProcMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "totalProcMin":
                            this.totalProcMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "totalProcSpct":
                            this.totalProcSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "totalProcThr":
                            this.totalProcThr = r.Value;
                            break;
                        case "totalProcTr":
                            this.totalProcTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        // Each attribute not named above is kept rather than dropped, so unknown
                        // properties survive a load.
                        default:
                            // The key is the attribute name with its first character upper-cased,
                            // so "foo" is stored as "Foo". If Add throws, the catch below stores
                            // the same value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // Falls back to the raw text for both failed numeric conversions and a failed
                    // Add; the indexer form replaces any value already held under that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
	        // A self-closing element has no content and no end tag, so reading further would
	        // consume the following sibling nodes as if they belonged to this object.
	        if (isEmpty) {
		        return;
	        }
        	// Each child's LoadFromXml consumes that child's whole subtree, including its end tag.
        	// The next EndElement reached here is therefore this element's own, and returning
        	// there leaves the reader on it. Text, whitespace and comment nodes are skipped.
        	while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The child's type is chosen from its element name. The child is added to the
                // collection before it is loaded, so a load that throws still leaves it in the
                // collection, partly filled, and the exception is not caught here.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Builds the relative name from index, matching Meta's naming pattern
        /// "HDprocSysLoad5min-{index}"; index 3 gives "HDprocSysLoad5min-3". Because index is a
        /// ushort, the suffix ranges from 0 to 65535.
        /// </summary>
        public override string MakeRn() {
	        return string.Format("HDprocSysLoad5min-{0}", this.index.ToString());
        }
        
        /// <summary>
        /// Returns the constant "sys/procsys"; string.Format with no placeholders returns its
        /// format text unchanged. A dn of "sys/procsys/HDprocSysLoad5min-3" reduces under the rn
        /// regex to MakeRn's value for index 3.
        /// </summary>
        public string MakePDn() {
	        return string.Format("sys/procsys");
        }
        
        /// <summary>
        /// A public static non-readonly array holding the same two names as the privilege list
        /// passed to Meta. They are separate array instances, so replacing this one or its entries
        /// does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "ops"};
        
        /// <summary>
        /// Each entry passes, in order, the property name, the XML attribute name, the CLR type, a
        /// version, an access type, two values that are null here and 0 and 256 for Dn and Rn, a
        /// text pattern or null, a string array, and a one-item range array. The range text
        /// "0-4294967295" is the same on every entry, whatever the type.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// DnMeta and RnMeta are the only entries with 0 and 256 in the two positions that are null
        /// elsewhere.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// IndexMeta is the only entry with AccessType.Naming, matching index's role in MakeRn and
        /// in Meta's "{index}" pattern.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The load-average entries carry no pattern and report double, except the Spct entries,
        /// which report ushort to match their fields.
        /// </summary>
        public static readonly AciPropertyMeta LoadAverage15mAvgMeta = new AciPropertyMeta("LoadAverage15mAvg", "loadAverage15mAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta LoadAverage15mMaxMeta = new AciPropertyMeta("LoadAverage15mMax", "loadAverage15mMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta LoadAverage15mMinMeta = new AciPropertyMeta("LoadAverage15mMin", "loadAverage15mMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta LoadAverage15mSpctMeta = new AciPropertyMeta("LoadAverage15mSpct", "loadAverage15mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// This pattern allows a comma-separated list of threshold names: up to 57 names each
        /// followed by a comma, then an optional final name without one. For example,
        /// "maxCrit,avgWarn" fits. The same name list is repeated in every Thr entry, and the
        /// pattern has no ^ or $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta LoadAverage15mThrMeta = new AciPropertyMeta("LoadAverage15mThr", "loadAverage15mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta LoadAverage15mTrMeta = new AciPropertyMeta("LoadAverage15mTr", "loadAverage15mTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The 1-minute entries repeat the 15-minute layout with their own property names.
        /// </summary>
        public static readonly AciPropertyMeta LoadAverage1mAvgMeta = new AciPropertyMeta("LoadAverage1mAvg", "loadAverage1mAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta LoadAverage1mMaxMeta = new AciPropertyMeta("LoadAverage1mMax", "loadAverage1mMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta LoadAverage1mMinMeta = new AciPropertyMeta("LoadAverage1mMin", "loadAverage1mMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta LoadAverage1mSpctMeta = new AciPropertyMeta("LoadAverage1mSpct", "loadAverage1mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Identical to the threshold pattern in LoadAverage15mThrMeta; a change to the allowed
        /// names has to be made in all five Thr entries.
        /// </summary>
        public static readonly AciPropertyMeta LoadAverage1mThrMeta = new AciPropertyMeta("LoadAverage1mThr", "loadAverage1mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta LoadAverage1mTrMeta = new AciPropertyMeta("LoadAverage1mTr", "loadAverage1mTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The 5-minute entries follow the same layout and are listed in Meta in this order.
        /// </summary>
        public static readonly AciPropertyMeta LoadAverage5mAvgMeta = new AciPropertyMeta("LoadAverage5mAvg", "loadAverage5mAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta LoadAverage5mMaxMeta = new AciPropertyMeta("LoadAverage5mMax", "loadAverage5mMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta LoadAverage5mMinMeta = new AciPropertyMeta("LoadAverage5mMin", "loadAverage5mMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta LoadAverage5mSpctMeta = new AciPropertyMeta("LoadAverage5mSpct", "loadAverage5mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta LoadAverage5mThrMeta = new AciPropertyMeta("LoadAverage5mThr", "loadAverage5mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta LoadAverage5mTrMeta = new AciPropertyMeta("LoadAverage5mTr", "loadAverage5mTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Describes a timestamp: four-digit year, month 01 to 12, day 00 to 31, 'T', hour 00 to
        /// 23, minutes and seconds, optional three-digit fraction, and an optional offset that
        /// starts only with '+'. ModTs alone lists extra strings, "defaultValue" and "never", in
        /// the array after the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        "defaultValue", 
                        "never"}, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Same timestamp pattern as ModTs, but with an empty extra-string array.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// RepIntvStart uses the same pattern as RepIntvEnd; nothing in this class checks that
        /// start comes before end.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Rn has the same 0 and 256 pair as Dn and is ReadOnly, although LoadFromXml and WriteXml
        /// can both derive it from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The running-process count entries report uint, matching their fields and
        /// XmlConvert.ToUInt32 in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta RunProcAvgMeta = new AciPropertyMeta("RunProcAvg", "runProcAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta RunProcMaxMeta = new AciPropertyMeta("RunProcMax", "runProcMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta RunProcMinMeta = new AciPropertyMeta("RunProcMin", "runProcMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta RunProcSpctMeta = new AciPropertyMeta("RunProcSpct", "runProcSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta RunProcThrMeta = new AciPropertyMeta("RunProcThr", "runProcThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Reports int, not uint, matching the signed runProcTr field.
        /// </summary>
        public static readonly AciPropertyMeta RunProcTrMeta = new AciPropertyMeta("RunProcTr", "runProcTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The only ReadWrite entry. Its pattern allows up to three of created, modified or
        /// deleted, separated by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The total-process entries mirror the running-process ones, with uint counts.
        /// </summary>
        public static readonly AciPropertyMeta TotalProcAvgMeta = new AciPropertyMeta("TotalProcAvg", "totalProcAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta TotalProcMaxMeta = new AciPropertyMeta("TotalProcMax", "totalProcMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta TotalProcMinMeta = new AciPropertyMeta("TotalProcMin", "totalProcMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta TotalProcSpctMeta = new AciPropertyMeta("TotalProcSpct", "totalProcSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta TotalProcThrMeta = new AciPropertyMeta("TotalProcThr", "totalProcThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Reports int like RunProcTrMeta, the other signed trend field.
        /// </summary>
        public static readonly AciPropertyMeta TotalProcTrMeta = new AciPropertyMeta("TotalProcTr", "totalProcTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Passes the class name, the XML element name used by WriteXml, the naming pattern used by
        /// MakeRn, a version, OutputOnly access, an empty array, the two privilege names and the
        /// property list. The list holds 39 entries in alphabetical order, including Dn, Rn and
        /// Status but not ChildAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysLoadHist5min", "procSysLoadHist5min", "HDprocSysLoad5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                }, new string[] {
                    "admin", 
                    "ops"}, new AciPropertyMeta[] {
                    ((CntMeta )), 
                    ((DnMeta )), 
                    ((IndexMeta )), 
                    ((LastCollOffsetMeta )), 
                    ((LoadAverage15mAvgMeta )), 
                    ((LoadAverage15mMaxMeta )), 
                    ((LoadAverage15mMinMeta )), 
                    ((LoadAverage15mSpctMeta )), 
                    ((LoadAverage15mThrMeta )), 
                    ((LoadAverage15mTrMeta )), 
                    ((LoadAverage1mAvgMeta )), 
                    ((LoadAverage1mMaxMeta )), 
                    ((LoadAverage1mMinMeta )), 
                    ((LoadAverage1mSpctMeta )), 
                    ((LoadAverage1mThrMeta )), 
                    ((LoadAverage1mTrMeta )), 
                    ((LoadAverage5mAvgMeta )), 
                    ((LoadAverage5mMaxMeta )), 
                    ((LoadAverage5mMinMeta )), 
                    ((LoadAverage5mSpctMeta )), 
                    ((LoadAverage5mThrMeta )), 
                    ((LoadAverage5mTrMeta )), 
                    ((ModTsMeta )), 
                    ((RepIntvEndMeta )), 
                    ((RepIntvStartMeta )), 
                    ((RnMeta )), 
                    ((RunProcAvgMeta )), 
                    ((RunProcMaxMeta )), 
                    ((RunProcMinMeta )), 
                    ((RunProcSpctMeta )), 
                    ((RunProcThrMeta )), 
                    ((RunProcTrMeta )), 
                    ((StatusMeta )), 
                    ((TotalProcAvgMeta )), 
                    ((TotalProcMaxMeta )), 
                    ((TotalProcMinMeta )), 
                    ((TotalProcSpctMeta )), 
                    ((TotalProcThrMeta )), 
                    ((TotalProcTrMeta ))});
    }
}
