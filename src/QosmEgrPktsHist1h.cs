/*
 * Represents a single hourly history record of egress packet-drop statistics as a read-only object
 * that is filled from XML and written back to XML. LoadFromXml copies each attribute into a typed
 * field and stores unknown or unparsable attributes in xtraProperty. It then builds every nested
 * element as a child through ClassFactory and loads it recursively. The getters expose the parsed
 * values, and WriteXml emits them again together with the children. The inherited dn, rn, status,
 * child, xtraProperty and dirtyMask0 state is shared with ManagedObject, and MarkDirty controls
 * whether a Dirty-mode write produces anything. The static metadata lists the properties, the rn
 * template and the privileges.
 */
namespace Calranex.Aci {
    using System.Xml.Serialization;
    using System.Xml;
    using System;
    
    /// <summary>
    /// The object has no setters, so within this class its fields change only through LoadFromXml.
    /// Each field keeps its default (null or zero) until a matching attribute is parsed.
    /// </summary>
    public class QosmEgrPktsHist1h : ManagedObject {
        
        private string childAction;
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so any value above 65535 throws during loading and is
        /// stored in xtraProperty instead.
        /// </summary>
        private ushort cnt;
        
        private ulong dropAvg;
        
        private ulong dropCum;
        
        private ulong dropMax;
        
        private ulong dropMin;
        
        private ulong dropPer;
        
        private double dropRate;
        
        private ushort dropSpct;
        
        /// <summary>
        /// Kept as the raw string. DropThrMeta describes it as a comma-separated list of threshold
        /// tokens.
        /// </summary>
        private string dropThr;
        
        /// <summary>
        /// The only signed counter, parsed with XmlConvert.ToInt64, so negative values load here
        /// instead of going to xtraProperty.
        /// </summary>
        private long dropTr;
        
        /// <summary>
        /// Naming property. MakeRn turns it into the relative name, so two records under one parent
        /// are told apart only by this value.
        /// </summary>
        private ushort index;
        
        private uint lastCollOffset;
        
        private string modTs;
        
        private string repIntvEnd;
        
        private string repIntvStart;
        
        /// <summary>
        /// MarkDirty copies this whole constant into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        
        public QosmEgrPktsHist1h() {
        }
        
        /// <summary>
        /// The parent is set before this object is registered with the parent's collection, so the
        /// parent link already exists when AddManagedObject runs.
        /// </summary>
        public QosmEgrPktsHist1h(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns the mask outright instead of OR-ing bits into it, so any bits set earlier are
        /// replaced by FLD_MASK0. This affects what IsDirty reports when WriteXml runs in Dirty
        /// mode.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = QosmEgrPktsHist1h.FLD_MASK0;
        }
        
        /// <summary>
        /// The only property that is not public, and it has no entry in Meta's property list,
        /// although WriteXml and LoadFromXml still handle the childAction attribute.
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

        public ulong DropAvg {
            get {
                return this.dropAvg;
            }
        }
        
        public ulong DropCum {
            get {
                return this.dropCum;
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
        
        /// <summary>
        /// Exposes the naming value that MakeRn formats into the relative name.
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
        /// Appends to the inherited child collection with no checks for null, type or duplicates.
        /// LoadFromXml fills the same collection.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        
        /// <summary>
        /// Uses "qosmEgrPktsHist1h" as the element name, which matches the XML name registered in
        /// Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "qosmEgrPktsHist1h", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, not even its children, because
            // the method returns before the start element is written.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            // Every attribute below is guarded by option == All. Under any other option only the
            // element tag and whatever childWriteXml writes for the children are emitted.
            w.WriteStartElement(localName);
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(this.dropAvg));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(this.dropMax));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(this.dropMin));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(this.dropPer));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(this.dropRate));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(this.dropSpct));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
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
                // When rn is empty but dn is set, the rn attribute is derived from dn. The regex
                // greedily removes the longest prefix that ends in a '/' at bracket depth zero, so
                // "a/b/HDqosmEgrPkts1h-2" gives "HDqosmEgrPkts1h-2" and "a/x-[p/q]" gives
                // "x-[p/q]". Slashes inside brackets do not split.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) 
                                ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes and before the end element, because
            // XmlWriter requires attributes to come before any child content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null) {
            // Read before moving through the attributes, because afterwards the reader sits on an
            // attribute node and IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // Stores the handle on this object. The same handle is passed to every child loaded
            // below.
            this.SetHandle(Acihandle);
            // Attributes are handled in document order. Each assignment overwrites the field, so
            // if a name repeats, the last value wins.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // A value outside 0–65535 or a non-numeric value throws here. The
                            // catch below keeps the raw text in xtraProperty, and cnt keeps its
                            // earlier value. For example, cnt="70000" ends up as
                            // xtraProperty["Cnt"]="70000".
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "dropAvg":
                            this.dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                            this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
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
                            // The fallback from dn only works if the dn attribute came earlier in
                            // the element. If rn comes first and is empty, this.dn is still unset,
                            // so the empty value is kept.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) 
                                        ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes this class does not model are kept by name, with the
                            // first character uppercased, so nothing from the input is silently
                            // dropped.
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            break;
                    }
                }
                #pragma warning disable 0168
                catch (Exception E) {
                #pragma warning restore 0168
                    // On a conversion failure the same capitalised key is used as for unknown
                    // attributes. One lookup in xtraProperty therefore covers both cases.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag to consume, so reading stops here
            // to avoid using up the parent's following nodes.
            if (isEmptyElement) {
                return;
            }
            // Stops at the first EndElement, which is this element's closing tag, because each
            // child's LoadFromXml consumes its own subtree first. Text, whitespace and comment
            // nodes are skipped.
            while (r.Read()) {
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                // The child object is chosen by element name and added to child before its own
                // attributes and nested elements are loaded.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }
        
        public override string MakeRn() {
            // Formats the index in decimal after the fixed prefix, so an index of 3 gives
            // "HDqosmEgrPkts1h-3". This matches the "HDqosmEgrPkts1h-{index}" template in Meta.
            return string.Format("HDqosmEgrPkts1h-{0}", this.index.ToString());
        }
        
        public string MakePDn() {
            // Returns the literal text "None" whatever state the object has.
            return string.Format("None");
        }
        
        /// <summary>
        /// The same two privilege names are also passed to Meta. If one list changes, the other
        /// must be changed to match.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "access-qos",
                "admin"};
        
        /// <summary>
        /// Each property meta gives the camel-case name, the XML attribute name, the CLR type, a
        /// version marker and an access type. Meta collects all of them.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in these positions. Every other
        /// property passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// The pattern accepts up to 57 tokens each followed by a comma, then one optional final
        /// token, all drawn from the listed set. For example, "avgMajor,rateHigh" matches, and so
        /// does an empty string.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// Index is the only property with Naming access, which is consistent with its use in
        /// MakeRn and in the rn template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// The pattern matches timestamps such as 2000-01-31T23:59:59, optionally followed by three
        /// fractional digits and a +hh:mm offset. ModTs is the only property given a non-empty
        /// list, holding "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                            "defaultValue", 
                            "never"}, new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// Uses the same timestamp pattern as ModTs but passes an empty list where ModTs passes
        /// "defaultValue" and "never". RepIntvStartMeta below does the same.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three comma-separated
        /// words from created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// Registers the class name, the XML element name, the rn template, OutputOnly access, the
        /// privileges and 18 property metas in alphabetical order. ChildAction is not among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosmEgrPktsHist1h", "qosmEgrPktsHist1h", "HDqosmEgrPkts1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                    }, new string[] {
                        "access-qos", 
                        "admin"}, new AciPropertyMeta[] {
                        QosmEgrPktsHist1h.CntMeta, 
                        QosmEgrPktsHist1h.DnMeta, 
                        QosmEgrPktsHist1h.DropAvgMeta, 
                        QosmEgrPktsHist1h.DropCumMeta, 
                        QosmEgrPktsHist1h.DropMaxMeta, 
                        QosmEgrPktsHist1h.DropMinMeta, 
                        QosmEgrPktsHist1h.DropPerMeta, 
                        QosmEgrPktsHist1h.DropRateMeta, 
                        QosmEgrPktsHist1h.DropSpctMeta, 
                        QosmEgrPktsHist1h.DropThrMeta, 
                        QosmEgrPktsHist1h.DropTrMeta, 
                        QosmEgrPktsHist1h.IndexMeta, 
                        QosmEgrPktsHist1h.LastCollOffsetMeta, 
                        QosmEgrPktsHist1h.ModTsMeta, 
                        QosmEgrPktsHist1h.RepIntvEndMeta, 
                        QosmEgrPktsHist1h.RepIntvStartMeta, 
                        QosmEgrPktsHist1h.RnMeta, 
                        QosmEgrPktsHist1h.StatusMeta});
    }
}
