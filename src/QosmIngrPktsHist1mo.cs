/*
 * Holds one read-only record of admit and drop statistics (average, cumulative, maximum, minimum,
 * periodic, rate, percentage, threshold, trend) with its count, index and interval bounds, and
 * moves it to and from XML. LoadFromXml copies each attribute of the current element into a typed
 * field, keeps unknown or unparsable values in xtraProperty, and then builds a child object
 * through ClassFactory for each nested element. WriteXml emits the same attribute names in
 * alphabetical order and hands the children to childWriteXml. The static meta entries describe
 * each property's name, type, access and value pattern, and the naming template that MakeRn fills
 * from index.
 */
namespace Calranex.Aci {
    using System.Xml;
    using System.Collections.Generic;

    /// <summary>
    /// One object whose rn is built from index alone; Meta marks the class OutputOnly, and every
    /// data property is ReadOnly except Status, which is ReadWrite.
    /// </summary>
    public class QosmIngrPktsHist1mo : ManagedObject {
        /// <summary>
        /// Statistic fields keep their default of zero until LoadFromXml parses the matching
        /// attribute; a failed parse leaves the previous value in place and puts the raw text in
        /// xtraProperty instead.
        /// </summary>
        private ulong admitAvg;
        private ulong admitCum;
        private ulong admitMax;
        private ulong admitMin;
        private ulong admitPer;
        /// <summary>
        /// admitRate and dropRate are doubles read and written through XmlConvert, so special
        /// values round-trip as the strings INF, -INF and NaN.
        /// </summary>
        private double admitRate;
        private ushort admitSpct;
        /// <summary>
        /// admitThr and dropThr hold the attribute text exactly as read; their meta pattern
        /// describes a comma-separated list of threshold names such as maxCrit,avgWarn.
        /// </summary>
        private string admitThr;
        /// <summary>
        /// admitTr and dropTr are signed, unlike the other counters, so text such as -5 parses into
        /// these fields, while the same text aimed at a ulong field throws and ends up in
        /// xtraProperty.
        /// </summary>
        private long admitTr;
        /// <summary>
        /// Exposed only as protected internal, yet still written out as the childAction attribute
        /// by WriteXml.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed as a 16-bit unsigned value, so any text above 65535 throws in XmlConvert and is
        /// kept as a string under Cnt in xtraProperty.
        /// </summary>
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        /// <summary>
        /// Naming value: MakeRn builds the rn from it, and IndexMeta is the only property given
        /// Naming access.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart stay plain strings; their meta patterns describe a
        /// timestamp form, but the text is stored without any parsing.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Assigned whole to dirtyMask0 by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = (unchecked((uint) 0x0000000FL));

        private static Dictionary<string, int> rnKeyMap;

        public QosmIngrPktsHist1mo() {
        }
        /// <summary>
        /// Links both ways: this object records pMo as its parent, then pMo lists it; a null pMo
        /// fails with NullReferenceException at AddManagedObject unless SetParentManagedObject
        /// throws first.
        /// </summary>
        public QosmIngrPktsHist1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces whatever dirtyMask0 held with FLD_MASK0 in one assignment rather than adding
        /// bits to it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Each statistic has a getter only; LoadFromXml is the one shown path that changes the
        /// backing fields.
        /// </summary>
        public ulong AdmitAvg {
            get {
                return this.admitAvg;
            }
        }

        public ulong AdmitCum {
            get {
                return this.admitCum;
            }
        }

        public ulong AdmitMax {
            get {
                return this.admitMax;
            }
        }

        public ulong AdmitMin {
            get {
                return this.admitMin;
            }
        }

        public ulong AdmitPer {
            get {
                return this.admitPer;
            }
        }

        public double AdmitRate {
            get {
                return this.admitRate;
            }
        }

        public ushort AdmitSpct {
            get {
                return this.admitSpct;
            }
        }

        public string AdmitThr {
            get {
                return this.admitThr;
            }
        }

        public long AdmitTr {
            get {
                return this.admitTr;
            }
        }

        /// <summary>
        /// Narrower than the other getters: visible only to derived types and the same assembly.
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
        /// Appends without a duplicate check; the cast throws InvalidCastException for an object
        /// that is not an AciBase, while null passes the cast and is added as is.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }

        /// <summary>
        /// Uses the fixed element name qosmIngrPktsHist1mo, the same XML name that Meta gives the
        /// class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml( w, "qosmIngrPktsHist1mo", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an object that is not dirty writes nothing at all, not even an empty
            // element, so its children are skipped along with it.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }
            // Every attribute below is guarded by option == All, so under any other option the
            // element carries no attributes and only childWriteXml can add content.
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "admitAvg", XmlConvert.ToString(this.admitAvg)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "admitCum", XmlConvert.ToString(this.admitCum)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "admitMax", XmlConvert.ToString(this.admitMax)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "admitMin", XmlConvert.ToString(this.admitMin)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "admitPer", XmlConvert.ToString(this.admitPer)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "admitRate", XmlConvert.ToString(this.admitRate)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "admitSpct", XmlConvert.ToString(this.admitSpct)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "admitThr", this.admitThr); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "admitTr", XmlConvert.ToString(this.admitTr)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "childAction", this.childAction); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "cnt", XmlConvert.ToString(this.cnt)); }
            // dn and rn are not declared in this class; they come from the base object and are
            // written like the local fields.
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "dn", this.dn); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "dropAvg", XmlConvert.ToString(this.dropAvg)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "dropCum", XmlConvert.ToString(this.dropCum)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "dropMax", XmlConvert.ToString(this.dropMax)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "dropMin", XmlConvert.ToString(this.dropMin)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "dropPer", XmlConvert.ToString(this.dropPer)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "dropRate", XmlConvert.ToString(this.dropRate)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "dropSpct", XmlConvert.ToString(this.dropSpct)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "dropThr", this.dropThr); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "dropTr", XmlConvert.ToString(this.dropTr)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "index", XmlConvert.ToString(this.index)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "lastCollOffset", XmlConvert.ToString(this.lastCollOffset)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "modTs", this.modTs); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "repIntvEnd", this.repIntvEnd); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "repIntvStart", this.repIntvStart); }
            // When rn is empty and dn is set, the written rn is dn minus everything up to and
            // including its last slash outside square brackets: the balancing group d counts open
            // brackets, and the conditional fails the match while any remain open. For dn
            // a/b/phys-[eth1/1] this yields phys-[eth1/1]. A dn with no such slash matches nothing
            // and is written whole. The rn field itself stays unchanged.
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString( "status", this.status); }
            // Children follow the last attribute and come before the end tag, because XmlWriter
            // accepts no more attributes once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute loop, because MoveToNextAttribute moves the reader onto
            // attribute nodes, where IsEmptyElement no longer describes the element.
            bool isSelfClosing = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Visits the attributes in document order, so for a repeated-looking pair such as dn
            // and rn, the result depends on which comes first.
            while(r.MoveToNextAttribute()) {
                // Each attribute gets its own try, so one bad value costs only that attribute and
                // the loop goes on with the next.
                try {
                    switch ( r.Name ) {
                        case "admitAvg":
                        this.admitAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "admitCum":
                        this.admitCum = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "admitMax":
                        this.admitMax = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "admitMin":
                        this.admitMin = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "admitPer":
                        this.admitPer = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "admitRate":
                        this.admitRate = XmlConvert.ToDouble(r.Value);
                        break;
                        case "admitSpct":
                        // For example, admitSpct="70000" exceeds ushort, so ToUInt16 throws
                        // OverflowException and the catch stores "70000" under AdmitSpct while
                        // admitSpct keeps its old value.
                        this.admitSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "admitThr":
                        // String fields take the value verbatim, and an empty attribute stores an
                        // empty string rather than null.
                        this.admitThr = r.Value;
                        break;
                        case "admitTr":
                        this.admitTr = XmlConvert.ToInt64(r.Value);
                        break;
                        case "childAction":
                        this.childAction = r.Value;
                        break;
                        case "cnt":
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "dn":
                        // dn has to be read before rn for the rn case below to derive anything
                        // from it.
                        this.dn = r.Value;
                        break;
                        case "dropAvg":
                        this.dropAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "dropCum":
                        this.dropCum = XmlConvert.ToUInt64(r.Value);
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
                        this.dropTr = XmlConvert.ToInt64(r.Value);
                        break;
                        case "index":
                        this.index = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
                        // An empty rn attribute is replaced by the last slash-separated segment of
                        // dn outside brackets, as in WriteXml, but only if dn already holds a
                        // value from an earlier attribute or call; otherwise the empty string is
                        // stored.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                        break;
                        case "status":
                        this.status = r.Value;
                        break;
                        default:
                        // Unknown attribute names go to xtraProperty under their name with a
                        // capitalized first letter, so color becomes Color; the attribute is not
                        // lost.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Catches every exception from the cases above, including a failing conversion
                    // or a throwing Add, and writes through the indexer, which stores the raw
                    // value under the same capitalized name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to wait for, so reading stops
            // after the attributes.
            if ( isSelfClosing ) { return; }
            // Reads forward until this element's end tag; if the input ends first, Read returns
            // false and the loop exits quietly.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes inside the element are
                // passed over.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child's type is chosen from its element name by ClassFactory, and the child
                // is added before it loads, so it is in the list even if its own load throws.
                AciBase aciMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(aciMo);
                // The recursive call consumes the child's whole subtree up to its own end tag, so
                // the next EndElement this loop sees is the one closing this element.
                aciMo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Fills the Meta template HDqosmIngrPkts1mo-{index}; with index 3 the result is
            // HDqosmIngrPkts1mo-3, and with the default index 0 it is HDqosmIngrPkts1mo-0.
            return string.Format("HDqosmIngrPkts1mo-{0}",index.ToString());
        }

        public string MakePDn() {
            // Returns the literal text None whatever the object's state; with no format arguments,
            // string.Format simply returns the string.
            return string.Format("None");
        }
        /// <summary>
        /// Lists the same two privileges that Meta carries for the class.
        /// </summary>
        public static string[] AccessPrivilege = { "access-qos", "admin" };
        /// <summary>
        /// Each entry gives the property's .NET name, its XML attribute name, its CLR type and its
        /// access type; the version value and the range list repeat on every entry.
        /// </summary>
        public static readonly AciPropertyMeta AdmitAvgMeta = new AciPropertyMeta("AdmitAvg", "admitAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta AdmitCumMeta = new AciPropertyMeta("AdmitCum", "admitCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta AdmitMaxMeta = new AciPropertyMeta("AdmitMax", "admitMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta AdmitMinMeta = new AciPropertyMeta("AdmitMin", "admitMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta AdmitPerMeta = new AciPropertyMeta("AdmitPer", "admitPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta AdmitRateMeta = new AciPropertyMeta("AdmitRate", "admitRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta AdmitSpctMeta = new AciPropertyMeta("AdmitSpct", "admitSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// The pattern allows up to 58 threshold names joined by commas with no trailing comma,
        /// such as periodicWarn,maxCrit, or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta AdmitThrMeta = new AciPropertyMeta("AdmitThr", "admitThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta AdmitTrMeta = new AciPropertyMeta("AdmitTr", "admitTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two slots that all the others
        /// leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Naming access marks index as the property that identifies the object within its parent,
        /// matching its use in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Describes a four-digit year, two-digit month and day, a T, hours, minutes and seconds,
        /// an optional three-digit fraction and an optional +hh:mm offset; ModTs also lists
        /// defaultValue and never where the others pass an empty list.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue", "never"}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// The only ReadWrite entry; its pattern allows up to three of created, modified and
        /// deleted joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Combines the class name, XML name, rn template, version, access type, privileges and the
        /// property meta list; the template's {index} placeholder is the same value MakeRn formats.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosmIngrPktsHist1mo", "qosmIngrPktsHist1mo", "HDqosmIngrPkts1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ }, new string[]{ "access-qos", "admin" }, new  AciPropertyMeta[] { AdmitAvgMeta, AdmitCumMeta, AdmitMaxMeta, AdmitMinMeta, AdmitPerMeta, AdmitRateMeta, AdmitSpctMeta, AdmitThrMeta, AdmitTrMeta, CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
    }
}
