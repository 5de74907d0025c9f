/*
 * Holds one object's set of counters, a rate, a threshold string and timestamps, which can be
 * loaded from XML and written back as XML. LoadFromXml copies each attribute of the current
 * element into its matching field. Attributes that are unknown or fail to convert go into
 * xtraProperty instead. It then builds child objects from the nested elements through
 * ClassFactory. WriteXml emits the same attributes plus dn, rn and status, then writes the
 * children inside this element through childWriteXml. The static AciPropertyMeta fields and Meta
 * describe each property's XML name, CLR type, access and allowed text pattern.
 */
namespace Calranex.Aci {
    /// <summary>
    /// Every value field is private and exposed through a getter only, so in the shown code they
    /// change only inside LoadFromXml; a fresh instance keeps default values (0 or null) until it
    /// is loaded.
    /// </summary>
    public class QosmEgrPkts5min : ManagedObject {
        private string childAction;
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        /// <summary>
        /// dropRate is the only floating-point value; XmlConvert reads and writes it in
        /// culture-invariant form, so "0.25" round-trips and "0,25" fails to parse.
        /// </summary>
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        /// <summary>
        /// dropTr is the only signed counter: it is parsed with ToInt64, so a negative text such as
        /// "-3" loads, while the ulong counters reject it.
        /// </summary>
        private long dropTr;
        private ulong dropTrBase;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Mask that MarkDirty writes into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Lists the same two privileges that Meta is built with; being a public static array, it
        /// is shared by all instances.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{
            "access-qos",
            "admin",
        };
        public QosmEgrPkts5min() {
        }
        /// <summary>
        /// Links both ways: it records pMo as the parent, then adds this object to pMo's own
        /// collection, so pMo must not be null.
        /// </summary>
        public QosmEgrPkts5min(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty() {
            // Assigns rather than ORs, so any bits already set in dirtyMask0 that lie outside
            // FLD_MASK0 are cleared.
            this.dirtyMask0 = QosmEgrPkts5min.FLD_MASK0;
        }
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
        public ulong DropAvg {
            get {
                return this.dropAvg;
            }
        }
        public ulong DropBase {
            get {
                return this.dropBase;
            }
        }
        public ulong DropCum {
            get {
                return this.dropCum;
            }
        }
        public ulong DropLast {
            get {
                return this.dropLast;
            }
        }
        public ulong DropMax {
            get {
                return this.dropMax;
            }
        }
        public ulong DropMin {
            get {
                return this.dropMin;
            }
        }
        public ulong DropPer {
            get {
                return this.dropPer;
            }
        }
        public double DropRate {
            get {
                return this.dropRate;
            }
        }
        public ushort DropSpct {
            get {
                return this.dropSpct;
            }
        }
        public string DropThr {
            get {
                return this.dropThr;
            }
        }
        public long DropTr {
            get {
                return this.dropTr;
            }
        }
        public ulong DropTrBase {
            get {
                return this.dropTrBase;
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
        /// The cast throws InvalidCastException when mo is a ManagedObject that is not also an
        /// AciBase; nothing is added in that case.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the fixed element name qosmEgrPkts5min; the overload below lets a caller choose
            // another name for the same content.
            this.WriteXml(w, "qosmEgrPkts5min", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an object that is not dirty produces no output at all, not
            // even an empty element, and its children are skipped with it.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is gated on All, so under Dirty a dirty object writes a bare start
            // element with no attributes, followed by its children.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert gives culture-invariant text, which LoadFromXml reads back with the
                // matching XmlConvert parser.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(this.dropAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropBase", System.Xml.XmlConvert.ToString(this.dropBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropLast", System.Xml.XmlConvert.ToString(this.dropLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(this.dropMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(this.dropMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(this.dropPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(this.dropRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(this.dropSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString(this.dropTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == WriteXmlOption.All)) {
                // If rn is empty but dn is set, rn is derived from the last dn segment. The
                // pattern removes everything up to the final slash, so a dn of "a/b/c" gives "c".
                // If both are empty, the empty rn is written as is.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) 
                                && (string.IsNullOrEmpty(this.dn) == false)) 
                            ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written only after every attribute, because XmlWriter cannot add
            // attributes to an element once child content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured first because, once the reader moves onto an attribute, IsEmptyElement
            // reports on that attribute and no longer on the element, so reading it later would be
            // wrong for an empty element.
            bool empty = r.IsEmptyElement;
            // Stores the handle before any attribute is read; the same handle is passed to every
            // child in the loop below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Each attribute has its own try, so one bad value does not stop the rest from
                // loading.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // The field is a ushort, so "70000" overflows: ToUInt16 throws, cnt
                            // keeps its earlier value, and the catch below stores the raw text
                            // under the key "Cnt".
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "dropAvg":
                            this.dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBase":
                            this.dropBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropLast":
                            this.dropLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            this.dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            this.dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            // The string.Format call has no arguments, so it always returns the
                            // literal "None".
                            this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            this.dropTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                            // The derivation reads this.dn, so it works only if the dn attribute
                            // came earlier in the element. If rn is read first, the empty value is
                            // stored as is. The balancing group counts open square brackets, so a
                            // slash inside brackets is not a cut point: a dn of "a/b/[x/y]" gives
                            // "[x/y]".
                            this.rn = ((string.IsNullOrEmpty(r.Value) 
                                        && (string.IsNullOrEmpty(this.dn) == false)) 
                                    ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept with their first letter
                            // upper-cased, for example "foo" becomes "Foo". If Add throws, the
                            // catch block stores the value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception ) {
                    // Reached on a parse failure such as bad number text or overflow, or when Add
                    // throws. The raw value is kept under the upper-cased name, and the typed
                    // field keeps its previous value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading on would consume the
            // parent's nodes.
            if (empty) {
                return ;
            }
            // Text, whitespace and comments are skipped. Each child's LoadFromXml consumes nodes
            // up to its own end tag, so the first EndElement seen here closes this element.
            while (r.Read()) {
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    return ;
                }
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                // The element name picks the class to create. The child is added to the list
                // before it loads, so it is kept even if its own load stops part way.
                AciBase _tmp = ClassFactory.CreateObject(r.Name);
                this.child.Add(_tmp);
                _tmp.LoadFromXml(r, Acihandle);
            }
        }
        public string MakePDn() {
            return string.Format("None");
        }
        /// <summary>
        /// The range list allows values up to 4294967295, but the cnt field is a ushort. Any value
        /// above 65535 therefore ends up in xtraProperty when loaded, not in Cnt.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [0], new string [] {
                    "0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in these two positions; every other
        /// entry passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [0], new string [] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [0], new string [] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [0], new string [] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [0], new string [] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [0], new string [] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [0], new string [] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [0], new string [] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [0], new string [] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [0], new string [] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [0], new string [] {
                    "0-4294967295"});
        /// <summary>
        /// Allows a comma-separated list of names from the fixed set: up to 57 names, each followed
        /// by a comma, then at most one more name without a comma. An empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [0], new string [] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [0], new string [] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [0], new string [] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [0], new string [] {
                    "0-4294967295"});
        /// <summary>
        /// Expects times such as 2000-01-31T23:59:59, with optional .mmm milliseconds and an
        /// optional +hh:mm offset; only a plus sign is accepted before the offset. ModTs alone also
        /// lists defaultValue and never as extra accepted words.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {
                            "defaultValue",
                            "never"}, new string [] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [0], new string [] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [0], new string [] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [0], new string [] {
                    "0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern accepts up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [0], new string [] {
                    "0-4294967295"});
        /// <summary>
        /// Lists 20 property entries in alphabetical order of name. childAction has a field and is
        /// written to XML, but it has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosmEgrPkts5min", "qosmEgrPkts5min", "CDqosmEgrPkts5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [0], new string [] {
                    "access-qos",
                    "admin"}, new AciPropertyMeta [] {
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
                    ModTsMeta,
                    RepIntvEndMeta,
                    RepIntvStartMeta,
                    RnMeta,
                    StatusMeta});
    }
}
