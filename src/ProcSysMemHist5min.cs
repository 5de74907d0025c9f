/*
 * Holds one read-only record of memory figures and moves it to and from XML. The record has free,
 * used and total groups, each with an average, maximum, minimum, a Spct value, a threshold-name
 * list and a Tr value, plus a count, an index, a collection offset and timestamps. LoadFromXml is
 * the only code that assigns the private fields. It maps each attribute to a field by name, parses
 * numbers with XmlConvert, moves unknown or unparsable attributes into xtraProperty, and then
 * builds child elements through ClassFactory. WriteXml emits the same attributes in alphabetical
 * order, then the children. The static metadata describes each property and the naming pattern
 * that MakeRn follows.
 */
namespace Calranex.Aci {
    
    /// <summary>
    /// The members dn, rn, status, child, xtraProperty and dirtyMask0 are used here through this
    /// but are not declared in this class, so they come from the base class chain.
    /// </summary>
    public class ProcSysMemHist5min : ManagedObject {
        
        /// <summary>
        /// Read and written as an attribute like the others, but it is the only attribute with no
        /// property meta in the Meta list, and its getter is protected internal rather than public.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute value above 65535, such as "70000",
        /// fails to parse and is stored in xtraProperty instead; this field then keeps its previous
        /// value.
        /// </summary>
        private ushort cnt;
        
        /// <summary>
        /// The free, used and total groups share one shape: ulong Avg, Max and Min, a ushort Spct,
        /// a string Thr and a long Tr. Tr is the only signed field, so text like "-5" parses there
        /// but fails for the ulong fields.
        /// </summary>
        private ulong freeAvg;
        
        private ulong freeMax;
        
        private ulong freeMin;
        
        private ushort freeSpct;
        
        /// <summary>
        /// Kept as the raw comma-separated text from the attribute; nothing here splits it or
        /// checks it against FreeThrMeta's pattern.
        /// </summary>
        private string freeThr;
        
        private long freeTr;
        
        /// <summary>
        /// The naming value that MakeRn appends to the fixed prefix; as a ushort it ranges from 0
        /// to 65535.
        /// </summary>
        private ushort index;
        
        private uint lastCollOffset;
        
        /// <summary>
        /// This and the two interval fields are stored as raw strings; no conversion to a date type
        /// happens in this class.
        /// </summary>
        private string modTs;
        
        private string repIntvEnd;
        
        private string repIntvStart;
        
        private ulong totalAvg;
        
        private ulong totalMax;
        
        private ulong totalMin;
        
        private ushort totalSpct;
        
        private string totalThr;
        
        private long totalTr;
        
        private ulong usedAvg;
        
        private ulong usedMax;
        
        private ulong usedMin;
        
        private ushort usedSpct;
        
        private string usedThr;
        
        private long usedTr;
        
        /// <summary>
        /// MarkDirty assigns this value; 15 sets exactly the four low bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15U;
        
        //fields of meta
        
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "ops"};
        
        /// <summary>
        /// Each property meta pairs the property name with its XML attribute name, its CLR type,
        /// the version constant and an access type. Cnt, like every entry except Index and Status,
        /// is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two slots where every other meta
        /// passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FreeAvgMeta = new AciPropertyMeta("FreeAvg", "freeAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FreeMaxMeta = new AciPropertyMeta("FreeMax", "freeMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FreeMinMeta = new AciPropertyMeta("FreeMin", "freeMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FreeSpctMeta = new AciPropertyMeta("FreeSpct", "freeSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// The pattern lists 58 threshold names. The first group allows up to 57 names, each
        /// followed by a comma, and the second allows one more without a comma, so a list holds at
        /// most 58 entries. For example, "maxCrit,avgWarn" is one repeat of the first group
        /// followed by the final name. An empty string also fits, because both parts allow zero
        /// occurrences.
        /// </summary>
        public static readonly AciPropertyMeta FreeThrMeta = new AciPropertyMeta("FreeThr", "freeThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FreeTrMeta = new AciPropertyMeta("FreeTr", "freeTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Index is the only property with Naming access; it fills the {index} slot in the Meta
        /// template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// The timestamp pattern takes a four-digit year, month 01 to 12, a two-digit day from 00
        /// to 31, a T, hour 00 to 23, minutes and seconds 00 to 59, an optional three-digit
        /// fraction after a dot, and an optional offset written only with a plus sign. ModTs is the
        /// only meta that passes the two strings "defaultValue" and "never" in the slot where the
        /// others pass an empty array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        "defaultValue",
                        "never"}, new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but passes an empty array where ModTs
        /// passes its two named strings.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Uses the same 58-name list pattern as FreeThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});

        /// <summary>
        /// The class-level meta gives the element name, the naming template that MakeRn reproduces,
        /// OutputOnly access and the same two role names as AccessPrivilege. It lists all 27
        /// property metas in alphabetical order, with childAction absent.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysMemHist5min", "procSysMemHist5min", "HDprocSysMem5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] {
                    "admin",
                    "ops"}, new AciPropertyMeta[] {
                    CntMeta,
                    DnMeta,
                    FreeAvgMeta,
                    FreeMaxMeta,
                    FreeMinMeta,
                    FreeSpctMeta,
                    FreeThrMeta,
                    FreeTrMeta,
                    IndexMeta,
                    LastCollOffsetMeta,
                    ModTsMeta,
                    RepIntvEndMeta,
                    RepIntvStartMeta,
                    RnMeta,
                    StatusMeta,
                    TotalAvgMeta,
                    TotalMaxMeta,
                    TotalMinMeta,
                    TotalSpctMeta,
                    TotalThrMeta,
                    TotalTrMeta,
                    UsedAvgMeta,
                    UsedMaxMeta,
                    UsedMinMeta,
                    UsedSpctMeta,
                    UsedThrMeta,
                    UsedTrMeta});

        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

        //constructor
        public ProcSysMemHist5min() {
        }

        //set parent.
        public ProcSysMemHist5min(Calranex.Aci.ManagedObject pMo) {
            // The parent is recorded on this object first, and then this object is added to the
            // parent's collection, so one call links both directions; pMo must not be null,
            // because it is dereferenced.
            this.SetParentManagedObject(pMo);
            // Passing the same parent to this constructor twice creates two separate instances,
            // each added to that parent.
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // The value is assigned rather than combined, so the mask ends as exactly 15 whatever
            // it held before.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Has no setter; the value is assigned only from the childAction attribute in LoadFromXml.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// This and the getters below expose their fields read-only; with private fields and no
        /// setters, loading XML is the only way a value changes.
        /// </summary>
        public ushort Cnt {
            get {
                return cnt;
            }
        }

        public ulong FreeAvg {
            get {
                return freeAvg;
            }
        }

        public ulong FreeMax {
            get {
                return freeMax;
            }
        }

        public ulong FreeMin {
            get {
                return freeMin;
            }
        }

        public ushort FreeSpct {
            get {
                return freeSpct;
            }
        }

        public string FreeThr {
            get {
                return freeThr;
            }
        }

        public long FreeTr {
            get {
                return freeTr;
            }
        }

        /// <summary>
        /// Read by MakeRn, so the value loaded from the index attribute decides the relative name.
        /// </summary>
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

        public ulong TotalAvg {
            get {
                return totalAvg;
            }
        }

        public ulong TotalMax {
            get {
                return totalMax;
            }
        }

        public ulong TotalMin {
            get {
                return totalMin;
            }
        }

        public ushort TotalSpct {
            get {
                return totalSpct;
            }
        }

        public string TotalThr {
            get {
                return totalThr;
            }
        }

        public long TotalTr {
            get {
                return totalTr;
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

        public void AddChild(Calranex.Aci.ManagedObject mo) {
            // The argument is cast to AciBase before it is added; an object that is not an AciBase
            // makes the cast throw instead of being added.
            this.child.Add(((Calranex.Aci.AciBase)(mo)));
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses "procSysMemHist5min" as the element name, the same name the class meta carries.
            WriteXml(w, "procSysMemHist5min", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an object whose IsDirty reports false writes nothing, not
            // even its element or its children.
            if ((option == WriteXmlOption.Dirty) && (this.IsDirty() == false)) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is guarded by the All option. With Dirty, or any option other
            // than All, the element is written with no attributes and holds only its children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert formats numbers independently of culture, so what is written reads
                // back with the matching XmlConvert parse calls in LoadFromXml.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("freeAvg", System.Xml.XmlConvert.ToString(this.freeAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("freeMax", System.Xml.XmlConvert.ToString(this.freeMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("freeMin", System.Xml.XmlConvert.ToString(this.freeMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("freeSpct", System.Xml.XmlConvert.ToString(this.freeSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("freeThr", this.freeThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("freeTr", System.Xml.XmlConvert.ToString(this.freeTr));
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
            if (option == WriteXmlOption.All) {
                // An empty rn is derived from dn for the output only; the field is not updated.
                // The pattern tracks square brackets with a balancing group and removes text up to
                // the last slash found outside brackets. So "a/b[x/y]" yields "b[x/y]", and a dn
                // with no slash matches nothing, which leaves rn equal to the whole dn.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && string.IsNullOrEmpty(this.dn)==false)? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalAvg", System.Xml.XmlConvert.ToString(this.totalAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalMax", System.Xml.XmlConvert.ToString(this.totalMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalMin", System.Xml.XmlConvert.ToString(this.totalMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalSpct", System.Xml.XmlConvert.ToString(this.totalSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalThr", this.totalThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalTr", System.Xml.XmlConvert.ToString(this.totalTr));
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
            // The same option is passed on, so children follow the same Dirty or All choice as
            // this element.
            childWriteXml(w, option);
            // Closes the element after the children, so child elements appear nested inside this
            // one.
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Aci.AciHandle Acihandle = null) {
            // Captured before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element itself.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any attribute is read, and the same handle is later passed
            // to each child's LoadFromXml.
            this.SetHandle(Acihandle);
            // Visits each attribute once. The switch picks a field by exact, case-sensitive
            // attribute name, and any name not listed falls through to the default case.
            for (; r.MoveToNextAttribute(); ) {
                try  {
                    switch (r.Name) {
                        case "childAction":  {
                                this.childAction = r.Value;
                                break;
                            }
                        case "cnt":  {
                                // For example, "300" becomes 300, while "abc" or "70000" throws
                                // and is handled by the catch below.
                                this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "dn":  {
                                this.dn = r.Value;
                                break;
                            }
                        case "freeAvg":  {
                                this.freeAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "freeMax":  {
                                this.freeMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "freeMin":  {
                                this.freeMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "freeSpct":  {
                                this.freeSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "freeThr":  {
                                this.freeThr = r.Value;
                                break;
                            }
                        case "freeTr":  {
                                // Int64 parsing accepts a leading minus sign, unlike the UInt64
                                // parses used for the Avg, Max and Min fields.
                                this.freeTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }
                        case "index":  {
                                this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "lastCollOffset":  {
                                this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "modTs":  {
                                this.modTs = r.Value;
                                break;
                            }
                        case "repIntvEnd":  {
                                this.repIntvEnd = r.Value;
                                break;
                            }
                        case "repIntvStart":  {
                                this.repIntvStart = r.Value;
                                break;
                            }
                        case "rn":  {
                                // An empty rn is filled from the text after the last slash of dn.
                                // This works only when the dn attribute came earlier in the
                                // element. If rn comes first, dn is still unset and the empty
                                // value is kept. For example, dn "sys/procsys/HDprocSysMem5min-3"
                                // yields rn "HDprocSysMem5min-3", because the pattern strips
                                // everything up to the final slash.
                                this.rn = (string.IsNullOrEmpty(r.Value) && string.IsNullOrEmpty(this.dn)==false)? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "status":  {
                                this.status = r.Value;
                                break;
                            }
                        case "totalAvg":  {
                                this.totalAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "totalMax":  {
                                this.totalMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "totalMin":  {
                                this.totalMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "totalSpct":  {
                                this.totalSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "totalThr":  {
                                this.totalThr = r.Value;
                                break;
                            }
                        case "totalTr":  {
                                this.totalTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }
                        case "usedAvg":  {
                                this.usedAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "usedMax":  {
                                this.usedMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "usedMin":  {
                                this.usedMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "usedSpct":  {
                                this.usedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "usedThr":  {
                                this.usedThr = r.Value;
                                break;
                            }
                        case "usedTr":  {
                                this.usedTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }
                        default:  {
                                // Unknown attributes are kept in xtraProperty under a key passed
                                // through Utils.FirstCharUpper, so their text survives loading
                                // without a matching field.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch (System.Exception) {
                    // Any exception from the switch, including a failed numeric parse, is caught
                    // here. The raw text is stored through the indexer, which also covers a key
                    // already present, so one bad attribute does not stop the others from loading.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so the method ends after the attributes.
            if ((isEmpty == true)) {
                return;
            }
            // The reader is advanced through the content, and the method returns at the first end
            // tag it sees. Each child's own LoadFromXml consumes that child's subtree, so the end
            // tag reached here belongs to this element.
            for (; r.Read(); ) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The element name alone selects the class to create, and the result is cast to
                // AciBase, so an object of another type makes this line throw.
                Calranex.Aci.AciBase child_AciBase = ((Calranex.Aci.AciBase)(ClassFactory.CreateObject(r.Name)));
                // The child is added to the list before it loads, so it is already in place if its
                // own loading throws midway.
                this.child.Add(child_AciBase);
                child_AciBase.LoadFromXml(r, Acihandle);
            }
        }
        
        public override string MakeRn() {
            // Reproduces the Meta template "HDprocSysMem5min-{index}"; for example, index 3 gives
            // "HDprocSysMem5min-3".
            return string.Format("HDprocSysMem5min-{0}", this.index.ToString());
        }

        public string MakePDn() {
            // Returns the same parent path for every instance, whatever its fields hold. The
            // format string has no placeholders, so the text comes back unchanged.
            return string.Format("sys/procsys");
        }
    }
}
