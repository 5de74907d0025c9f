/*
 * Holds one read-only record of alloced and used avg, max and min values, the Spct, Thr and Tr
 * values, a count, a collection offset and interval bounds for a single index, and moves that
 * record to and from XML. The static meta objects describe each attribute's type, access and
 * allowed text, and Meta gathers them with the naming pattern that MakeRn fills from index.
 * LoadFromXml fills the private fields from attributes, puts unknown or unparsable ones into
 * xtraProperty, and then builds nested child objects through ClassFactory. WriteXml emits the same
 * attribute names followed by the children, and numbers go through XmlConvert both ways so they
 * parse back to the same values.
 */
namespace Calranex.Aci {
    
    /// <summary>
    /// Extends ManagedObject; the dn, rn, status, child, xtraProperty and dirtyMask0 members used
    /// below are not declared in this class.
    /// </summary>
    public class ProcProcMemHist1qtr : ManagedObject {

        /// <summary>
        /// Each property meta gives the member name, XML name, value type and access; the numeric
        /// ones pass no pattern, and only the Thr, timestamp and status metas carry a text pattern.
        /// </summary>
        public static readonly AciPropertyMeta AllocedAvgMeta = new AciPropertyMeta("AllocedAvg", "allocedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AllocedMaxMeta = new AciPropertyMeta("AllocedMax", "allocedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AllocedMinMeta = new AciPropertyMeta("AllocedMin", "allocedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AllocedSpctMeta = new AciPropertyMeta("AllocedSpct", "allocedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts a comma-separated list of the listed words: up to 57 words each
        /// followed by a comma, then at most one more without a comma, so it also matches the empty
        /// string; UsedThrMeta uses the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta AllocedThrMeta = new AciPropertyMeta("AllocedThr", "allocedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AllocedTrMeta = new AciPropertyMeta("AllocedTr", "allocedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256U, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Index is the only property marked Naming; its value fills the {index} slot of the naming
        /// pattern in Meta and the one MakeRn builds.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern reads year-month-dayThour:minute:second with an optional three-digit
        /// fraction and an optional offset written only with a plus sign; days 00 through 31 pass
        /// for any month, so it checks shape and not calendar validity. Of the three timestamp
        /// metas, only ModTs passes the words defaultValue and never in its first string array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256U, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property here; its pattern allows up to three of created,
        /// modified and deleted separated by commas, or nothing at all.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta ties together the class name, the XML element name that WriteXml uses, the naming
        /// pattern that MakeRn reproduces, OutputOnly access, the same two roles as
        /// AccessPrivilege, and all 21 property metas defined above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcMemHist1qtr", "procProcMemHist1qtr", "HDprocProcMem1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "ops"}, new AciPropertyMeta[] {AllocedAvgMeta, AllocedMaxMeta, AllocedMinMeta, AllocedSpctMeta, AllocedThrMeta, AllocedTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsedAvgMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta});

        /// <summary>
        /// This is a separate array from the one passed to Meta, so editing one leaves the other
        /// unchanged.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ops" };

        private ulong allocedAvg;

        private ulong allocedMax;

        private ulong allocedMin;

        private ushort allocedSpct;

        private string allocedThr;

        private long allocedTr;

        /// <summary>
        /// childAction has no property meta and only a protected internal getter, yet LoadFromXml
        /// reads it and WriteXml writes it along with the other attributes.
        /// </summary>
        private string childAction;

        private ushort cnt;

        private ushort index;

        private uint lastCollOffset;

        private string modTs;

        private string repIntvEnd;

        private string repIntvStart;

        private ulong usedAvg;

        private ulong usedMax;

        private ulong usedMin;

        private ushort usedSpct;

        private string usedThr;

        private long usedTr;


        /// <summary>
        /// MarkDirty copies this value into dirtyMask0 whole; nothing in this class combines it
        /// with another mask.
        /// </summary>
        private const uint FLD_MASK0 = 15U;

        /// <summary>
        /// Leaves every field at its default, zero for numbers and null for strings, until
        /// LoadFromXml assigns them.
        /// </summary>
        public ProcProcMemHist1qtr() {
        }

        /// <summary>
        /// Sets the parent link first and then registers with the parent; since the second call
        /// dereferences pMo, a null parent can't complete construction.
        /// </summary>
        public ProcProcMemHist1qtr(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 instead of OR-ing into it; WriteXml with the Dirty option checks
        /// IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The properties are get-only; in this class the backing fields are assigned only in
        /// LoadFromXml.
        /// </summary>
        public ulong AllocedAvg {
            get {
                return allocedAvg;
            }
        }

        public ulong AllocedMax {
            get {
                return allocedMax;
            }
        }

        public ulong AllocedMin {
            get {
                return allocedMin;
            }
        }

        public ushort AllocedSpct {
            get {
                return allocedSpct;
            }
        }

        public string AllocedThr {
            get {
                return allocedThr;
            }
        }

        public long AllocedTr {
            get {
                return allocedTr;
            }
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public ushort Cnt {
            get {
                return cnt;
            }
        }

        public ushort Index {
            get {
                return index;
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

        public ulong UsedAvg {
            get {
                return usedAvg;
            }
        }

        public ulong UsedMax {
            get {
                return usedMax;
            }
        }

        public ulong UsedMin {
            get {
                return usedMin;
            }
        }

        public ushort UsedSpct {
            get {
                return usedSpct;
            }
        }

        public string UsedThr {
            get {
                return usedThr;
            }
        }

        public long UsedTr {
            get {
                return usedTr;
            }
        }

        /// <summary>
        /// Only appends to child: unlike the parent constructor it sets no parent link, and the
        /// cast throws InvalidCastException for a ManagedObject that is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name procProcMemHist1qtr, the same name given second to Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "procProcMemHist1qtr", option);
        }

        /// <summary>
        /// Write content of current<ProcProcMemHist1qtr> to xml
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, 
                                        WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty, a clean object writes nothing, not even an empty element; a dirty one
            // writes the start tag, then no attributes because each one below is guarded by All,
            // then the children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Any option other than All skips every attribute, since each one carries its own
            // identical guard; XmlConvert writes numbers in culture-independent form so that
            // LoadFromXml can parse them back.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedAvg", System.Xml.XmlConvert.ToString(this.allocedAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedMax", System.Xml.XmlConvert.ToString(this.allocedMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedMin", System.Xml.XmlConvert.ToString(this.allocedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedSpct", System.Xml.XmlConvert.ToString(this.allocedSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedThr", this.allocedThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedTr", System.Xml.XmlConvert.ToString(this.allocedTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn is written before rn, so when LoadFromXml reads this output back, dn is
                // already set when the rn attribute is reached and an empty rn can be derived from
                // it.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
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
            // The balancing groups in the pattern count square brackets, so a slash inside
            // brackets is not a cut point. For dn p/a-[x/y]/HDprocProcMem1qtr-3 the result is
            // HDprocProcMem1qtr-3, and for a dn with no slash outside brackets nothing matches and
            // rn equals dn.
            if (option == WriteXmlOption.All) {
                // An empty rn is derived from dn by removing everything up to and including the
                // last slash. When both rn and dn are empty, rn is written as it is.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedAvg", System.Xml.XmlConvert.ToString(this.usedAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedMax", System.Xml.XmlConvert.ToString(this.usedMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedMin", System.Xml.XmlConvert.ToString(this.usedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedSpct", System.Xml.XmlConvert.ToString(this.usedSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedThr", this.usedThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedTr", System.Xml.XmlConvert.ToString(this.usedTr));
            }
            // Children are written with the same option, inside this element and before it is
            // closed.
            childWriteXml(w, option);
            w.WriteEndElement(); }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before moving to the attributes, because on an attribute
            // node the reader reports false; without this, a self-closing element would send the
            // child loop past its own end.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any attribute is read, and the same handle is passed on
            // to every child loaded below.
            SetHandle(Acihandle);
            // Every attribute goes through the switch, including a namespace declaration such as
            // xmlns; names outside the switch fall to the default branch.
            while (r.MoveToNextAttribute()) {
                // Any exception inside a case, such as FormatException for text that is not a
                // number or OverflowException for a cnt of 70000, which exceeds ushort, leaves the
                // field unchanged and stores the raw text in xtraProperty through the indexer.
                try {
                switch (r.Name) {
                        case "allocedAvg":
                            this.allocedAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "allocedMax":
                            this.allocedMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "allocedMin":
                            this.allocedMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "allocedSpct":
                            this.allocedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "allocedThr":
                            this.allocedThr = r.Value;
                            break;
                        case "allocedTr":
                            this.allocedTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "index":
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
                            // Uses dn as it stands when rn is reached: if rn comes before dn in
                            // the attributes, dn may still be empty and the empty rn is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "usedAvg":
                            this.usedAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedMax":
                            this.usedMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedMin":
                            this.usedMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedSpct":
                            this.usedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "usedThr":
                            this.usedThr = r.Value;
                            break;
                        case "usedTr":
                            this.usedTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Unknown attributes are keyed by the name passed through
                            // Utils.FirstCharUpper; if Add throws, the catch below writes the same
                            // key through the indexer.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                }
                } catch (System.Exception) {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag to read, so returning here keeps
            // the reader from consuming the parent's following nodes.
            if(isEmpty)
                return;
            // Text, whitespace and comment nodes are skipped, and the first end tag reached stops
            // the loop. This relies on each child's LoadFromXml reading through its own end tag,
            // so that the tag seen here is this element's.
            while(r.Read()) {
                if(r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    break;
                }
                if(r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The element name picks the class to build; the child is added before it loads,
                // so it is already in child if its load throws.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// For index 3 this returns HDprocProcMem1qtr-3, the same shape the naming pattern in Meta
        /// gives.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDprocProcMem1qtr-{0}", index.ToString());
        }

        /// <summary>
        /// Generate parent distinguished name
        /// </summary>
        public string MakePDn() {
            // The format text has no placeholders and the argument array is empty, so the result
            // is the fixed text None whatever the fields hold.
            return string.Format("None", new object[] {});
        }
    }
}
