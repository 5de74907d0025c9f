/*
 * Represents one read-only statistics record that is read from an XML element and written back to
 * XML. LoadFromXml copies each known attribute into a private field, converting numbers with
 * XmlConvert and storing unknown or unparsable attributes in xtraProperty. It then creates and
 * loads one child object for each nested element through ClassFactory. WriteXml writes the same
 * attribute names in alphabetical order, followed by the children. The public properties only read
 * the fields, so in this class only LoadFromXml changes the statistics. MakeRn and the static
 * metadata describe how the record is named and which properties it carries.
 */
namespace Calranex.Aci {
    using System.Text.RegularExpressions;
    using System.Xml;
    /// <summary>
    /// Holds three parallel groups of nine statistics (the avgCalcEff, calcEff and runs prefixes)
    /// plus a count, an index, an offset and three timestamp strings. dn, rn and status are
    /// inherited fields: this class reads and writes them but does not declare them.
    /// </summary>
    public class IsisTreeCalcStatsHist5min : ManagedObject {
        /// <summary>
        /// Leaves every field at its type default, meaning zero for numbers and null for strings,
        /// until LoadFromXml fills it. The object is not attached to any parent.
        /// </summary>
        public IsisTreeCalcStatsHist5min() {
        }
        /// <summary>
        /// Links the object both ways: it records pMo as its parent and adds itself to pMo's
        /// children. Because pMo.AddManagedObject is called on the argument, passing null throws
        /// instead of creating a detached object.
        /// </summary>
        public IsisTreeCalcStatsHist5min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Fifteen is binary 1111, so the four lowest bits are set. MarkDirty copies this whole
        /// mask into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// First group of nine statistics. The five counters are uint, the rate is double, the Spct
        /// value is ushort, the threshold is a string and the trend is a signed int. LoadFromXml
        /// fills each one from the attribute of the same name.
        /// </summary>
        private uint avgCalcEffAvg;
        private uint avgCalcEffCum;
        private uint avgCalcEffMax;
        private uint avgCalcEffMin;
        private uint avgCalcEffPer;
        private double avgCalcEffRate;
        private ushort avgCalcEffSpct;
        private string avgCalcEffThr;
        private int avgCalcEffTr;
        /// <summary>
        /// Second group, with the same layout and the same types as the avgCalcEff group.
        /// </summary>
        private uint calcEffAvg;
        private uint calcEffCum;
        private uint calcEffMax;
        private uint calcEffMin;
        private uint calcEffPer;
        private double calcEffRate;
        private ushort calcEffSpct;
        private string calcEffThr;
        private int calcEffTr;
        /// <summary>
        /// Read from and written to XML like the other fields, but exposed only through a protected
        /// internal property.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// Naming value: MakeRn puts it into the relative name, and IndexMeta marks it with the
        /// Naming access type.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamps are kept as the raw attribute text and are never parsed here. The
        /// matching metadata entries carry the date-time pattern they are expected to follow.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Third group. Unlike the other two groups, its counters are ulong and its trend is long,
        /// so values above the uint and int limits load here without overflowing.
        /// </summary>
        private ulong runsAvg;
        private ulong runsCum;
        private ulong runsMax;
        private ulong runsMin;
        private ulong runsPer;
        private double runsRate;
        private ushort runsSpct;
        private string runsThr;
        private long runsTr;
        /// <summary>
        /// Replaces dirtyMask0 with the full mask instead of adding bits to it. With
        /// WriteXmlOption.Dirty, WriteXml writes this object only when IsDirty() returns true.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// None of these properties has a setter, so callers can only read the values that
        /// LoadFromXml stored. Each getter returns the field unchanged.
        /// </summary>
        public uint AvgCalcEffAvg {
            get {
                return this.avgCalcEffAvg;
            }
        }
        public uint AvgCalcEffCum {
            get {
                return this.avgCalcEffCum;
            }
        }
        public uint AvgCalcEffMax {
            get {
                return this.avgCalcEffMax;
            }
        }
        public uint AvgCalcEffMin {
            get {
                return this.avgCalcEffMin;
            }
        }
        public uint AvgCalcEffPer {
            get {
                return this.avgCalcEffPer;
            }
        }
        public double AvgCalcEffRate {
            get {
                return this.avgCalcEffRate;
            }
        }
        public ushort AvgCalcEffSpct {
            get {
                return this.avgCalcEffSpct;
            }
        }
        public string AvgCalcEffThr {
            get {
                return this.avgCalcEffThr;
            }
        }
        public int AvgCalcEffTr {
            get {
                return this.avgCalcEffTr;
            }
        }
        public uint CalcEffAvg {
            get {
                return this.calcEffAvg;
            }
        }
        public uint CalcEffCum {
            get {
                return this.calcEffCum;
            }
        }
        public uint CalcEffMax {
            get {
                return this.calcEffMax;
            }
        }
        public uint CalcEffMin {
            get {
                return this.calcEffMin;
            }
        }
        public uint CalcEffPer {
            get {
                return this.calcEffPer;
            }
        }
        public double CalcEffRate {
            get {
                return this.calcEffRate;
            }
        }
        public ushort CalcEffSpct {
            get {
                return this.calcEffSpct;
            }
        }
        public string CalcEffThr {
            get {
                return this.calcEffThr;
            }
        }
        public int CalcEffTr {
            get {
                return this.calcEffTr;
            }
        }
        /// <summary>
        /// Narrower visibility than the other properties: only derived types and code in the same
        /// assembly can read it.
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
        /// <summary>
        /// Returns the naming value that MakeRn turns into the relative name.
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
        public ulong RunsAvg {
            get {
                return this.runsAvg;
            }
        }
        public ulong RunsCum {
            get {
                return this.runsCum;
            }
        }
        public ulong RunsMax {
            get {
                return this.runsMax;
            }
        }
        public ulong RunsMin {
            get {
                return this.runsMin;
            }
        }
        public ulong RunsPer {
            get {
                return this.runsPer;
            }
        }
        public double RunsRate {
            get {
                return this.runsRate;
            }
        }
        public ushort RunsSpct {
            get {
                return this.runsSpct;
            }
        }
        public string RunsThr {
            get {
                return this.runsThr;
            }
        }
        public long RunsTr {
            get {
                return this.runsTr;
            }
        }
        /// <summary>
        /// Appends to the child list without checking for duplicates and without giving mo a parent
        /// link. This differs from the two-way link the ManagedObject constructor makes.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        /// <summary>
        /// Uses the element name that Meta declares as this class's XML name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
                 WriteXml(w,"isisTreeCalcStatsHist5min",option);
        }
        /// <summary>
        /// In Dirty mode, an object that is not dirty writes nothing, not even an empty element.
        /// When it is dirty, the element contains no attributes, because every attribute below is
        /// written only under WriteXmlOption.All, but the children are still written. Any option
        /// other than All writes no attributes. Numbers go through XmlConvert, so their text does
        /// not depend on the current culture.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if( option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgCalcEffAvg", XmlConvert.ToString(this.avgCalcEffAvg));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgCalcEffCum", XmlConvert.ToString(this.avgCalcEffCum));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgCalcEffMax", XmlConvert.ToString(this.avgCalcEffMax));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgCalcEffMin", XmlConvert.ToString(this.avgCalcEffMin));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgCalcEffPer", XmlConvert.ToString(this.avgCalcEffPer));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgCalcEffRate", XmlConvert.ToString(this.avgCalcEffRate));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgCalcEffSpct", XmlConvert.ToString(this.avgCalcEffSpct));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgCalcEffThr", this.avgCalcEffThr);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgCalcEffTr", XmlConvert.ToString(this.avgCalcEffTr));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("calcEffAvg", XmlConvert.ToString(this.calcEffAvg));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("calcEffCum", XmlConvert.ToString(this.calcEffCum));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("calcEffMax", XmlConvert.ToString(this.calcEffMax));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("calcEffMin", XmlConvert.ToString(this.calcEffMin));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("calcEffPer", XmlConvert.ToString(this.calcEffPer));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("calcEffRate", XmlConvert.ToString(this.calcEffRate));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("calcEffSpct", XmlConvert.ToString(this.calcEffSpct));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("calcEffThr", this.calcEffThr);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("calcEffTr", XmlConvert.ToString(this.calcEffTr));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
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
            // The existing note on the rn attribute covers the usual case. On output, a blank rn
            // is rebuilt from dn; the stored field itself is left unchanged.
            if ((WriteXmlOption.All == option)) {
                // When rn is unset but dn is known, the pattern strips everything up to the last
                // slash. For example, dn "x/y/HDisisTreeCalcStats5min-3" gives rn
                // "HDisisTreeCalcStats5min-3". When both are empty, the empty rn is written as is.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("runsAvg", XmlConvert.ToString(this.runsAvg));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("runsCum", XmlConvert.ToString(this.runsCum));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("runsMax", XmlConvert.ToString(this.runsMax));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("runsMin", XmlConvert.ToString(this.runsMin));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("runsPer", XmlConvert.ToString(this.runsPer));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("runsRate", XmlConvert.ToString(this.runsRate));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("runsSpct", XmlConvert.ToString(this.runsSpct));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("runsThr", this.runsThr);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("runsTr", XmlConvert.ToString(this.runsTr));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes and before the closing tag, so they nest
            // inside this element. The same option is passed on to every child.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the attributes of the element the reader is positioned on, then reads any nested
        /// child elements. The handle is set before any attribute is read and is passed on to every
        /// child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be captured before the attribute loop. Once the reader moves onto an attribute
            // node, IsEmptyElement no longer describes the element.
            var empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // When a conversion throws, the field keeps its earlier value and the raw text is
                // stored instead. For example, cnt="70000" is larger than a ushort can hold, so
                // ToUInt16 throws and xtraProperty["Cnt"] receives "70000". If Add in the default
                // branch throws, the catch repeats the store through the indexer.
                try {
                switch(r.Name) {
                    case "avgCalcEffAvg":
                    this.avgCalcEffAvg = XmlConvert.ToUInt32(r.Value);
                    break;

                    case "avgCalcEffCum":
                    this.avgCalcEffCum = XmlConvert.ToUInt32(r.Value);
                    break;

                    case "avgCalcEffMax":
                    this.avgCalcEffMax = XmlConvert.ToUInt32(r.Value);
                    break;

                    case "avgCalcEffMin":
                    this.avgCalcEffMin = XmlConvert.ToUInt32(r.Value);
                    break;

                    case "avgCalcEffPer":
                    this.avgCalcEffPer = XmlConvert.ToUInt32(r.Value);
                    break;

                    case "avgCalcEffRate":
                    this.avgCalcEffRate = XmlConvert.ToDouble(r.Value);
                    break;

                    case "avgCalcEffSpct":
                    this.avgCalcEffSpct = XmlConvert.ToUInt16(r.Value);
                    break;

                    case "avgCalcEffThr":
                    this.avgCalcEffThr = r.Value;
                    break;

                    case "avgCalcEffTr":
                    this.avgCalcEffTr = XmlConvert.ToInt32(r.Value);
                    break;

                    case "calcEffAvg":
                    this.calcEffAvg = XmlConvert.ToUInt32(r.Value);
                    break;

                    case "calcEffCum":
                    this.calcEffCum = XmlConvert.ToUInt32(r.Value);
                    break;

                    case "calcEffMax":
                    this.calcEffMax = XmlConvert.ToUInt32(r.Value);
                    break;

                    case "calcEffMin":
                    this.calcEffMin = XmlConvert.ToUInt32(r.Value);
                    break;

                    case "calcEffPer":
                    this.calcEffPer = XmlConvert.ToUInt32(r.Value);
                    break;

                    case "calcEffRate":
                    this.calcEffRate = XmlConvert.ToDouble(r.Value);
                    break;

                    case "calcEffSpct":
                    this.calcEffSpct = XmlConvert.ToUInt16(r.Value);
                    break;

                    case "calcEffThr":
                    this.calcEffThr = r.Value;
                    break;

                    case "calcEffTr":
                    this.calcEffTr = XmlConvert.ToInt32(r.Value);
                    break;

                    case "childAction":
                    this.childAction = r.Value;
                    break;

                    case "cnt":
                    this.cnt = XmlConvert.ToUInt16(r.Value);
                    break;

                    case "dn":
                    this.dn = r.Value;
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
                        // Attributes are read in document order, so rebuilding rn from dn works
                        // only if dn came earlier in the element. Otherwise dn still holds its old
                        // value. The pattern counts square brackets, so only a slash outside
                        // brackets can end the stripped prefix. For example, "a/b/x-[p/q]" yields
                        // "x-[p/q]".
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)
                            ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","")
                            : r.Value;
                    break;

                    case "runsAvg":
                    this.runsAvg = XmlConvert.ToUInt64(r.Value);
                    break;

                    case "runsCum":
                    this.runsCum = XmlConvert.ToUInt64(r.Value);
                    break;

                    case "runsMax":
                    this.runsMax = XmlConvert.ToUInt64(r.Value);
                    break;

                    case "runsMin":
                    this.runsMin = XmlConvert.ToUInt64(r.Value);
                    break;

                    case "runsPer":
                    this.runsPer = XmlConvert.ToUInt64(r.Value);
                    break;

                    case "runsRate":
                    this.runsRate = XmlConvert.ToDouble(r.Value);
                    break;

                    case "runsSpct":
                    this.runsSpct = XmlConvert.ToUInt16(r.Value);
                    break;

                    case "runsThr":
                    this.runsThr = r.Value;
                    break;

                    case "runsTr":
                    this.runsTr = XmlConvert.ToInt64(r.Value);
                    break;

                    case "status":
                    this.status = r.Value;
                    break;

                    // The key is the attribute name with its first letter made uppercase, which
                    // matches the property naming style. For example, "foo" is stored as "Foo".
                    default:
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }} catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }      
            }
            // A self-closing element has no children and no end tag, so there is nothing more to
            // read.
            if (empty) {
                return;
            }
            // Stops at the first end tag, which closes this element, because each child's
            // LoadFromXml is expected to consume its own end tag. Text, whitespace and other
            // non-element nodes are skipped.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                   continue;
                }
                var classname = r.Name;
                // The tag name selects the type that gets created. The child is added to the list
                // before it loads, so it stays in the list even if its loading throws part way
                // through.
                AciBase mo = ClassFactory.CreateObject(classname);
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Builds the name from the index in the same form as Meta's pattern. For example, index 3
        /// gives "HDisisTreeCalcStats5min-3".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDisisTreeCalcStats5min-{0}", this.index.ToString());
        }

        /// <summary>
        /// The format string has no placeholders, so this always returns the fixed text "None",
        /// whatever the object holds.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        /// <summary>
        /// Holds the same five privilege names that Meta receives. Meta is given its own array
        /// literal, so changing this array does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};
        /// <summary>
        /// Each entry pairs a property name with the XML attribute name used by WriteXml and
        /// LoadFromXml, and with the field's CLR type. All entries are ReadOnly except IndexMeta,
        /// which is Naming, and StatusMeta, which is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffAvgMeta = new AciPropertyMeta("AvgCalcEffAvg", "avgCalcEffAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffCumMeta = new AciPropertyMeta("AvgCalcEffCum", "avgCalcEffCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffMaxMeta = new AciPropertyMeta("AvgCalcEffMax", "avgCalcEffMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffMinMeta = new AciPropertyMeta("AvgCalcEffMin", "avgCalcEffMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffPerMeta = new AciPropertyMeta("AvgCalcEffPer", "avgCalcEffPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffRateMeta = new AciPropertyMeta("AvgCalcEffRate", "avgCalcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffSpctMeta = new AciPropertyMeta("AvgCalcEffSpct", "avgCalcEffSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The threshold pattern allows a comma-separated list: up to 57 names each followed by a
        /// comma, then an optional final name. This gives at most 58 names. The same pattern is
        /// repeated for CalcEffThr and RunsThr.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffThrMeta = new AciPropertyMeta("AvgCalcEffThr", "avgCalcEffThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffTrMeta = new AciPropertyMeta("AvgCalcEffTr", "avgCalcEffTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CalcEffAvgMeta = new AciPropertyMeta("CalcEffAvg", "calcEffAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CalcEffCumMeta = new AciPropertyMeta("CalcEffCum", "calcEffCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CalcEffMaxMeta = new AciPropertyMeta("CalcEffMax", "calcEffMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CalcEffMinMeta = new AciPropertyMeta("CalcEffMin", "calcEffMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CalcEffPerMeta = new AciPropertyMeta("CalcEffPer", "calcEffPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CalcEffRateMeta = new AciPropertyMeta("CalcEffRate", "calcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CalcEffSpctMeta = new AciPropertyMeta("CalcEffSpct", "calcEffSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CalcEffThrMeta = new AciPropertyMeta("CalcEffThr", "calcEffThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CalcEffTrMeta = new AciPropertyMeta("CalcEffTr", "calcEffTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Only DnMeta and RnMeta pass the numbers 0 and 256 in the two slots that every other
        /// entry leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Naming access marks index as the value that identifies the record inside its relative
        /// name, as MakeRn does.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern requires a four-digit year, month, day and a time to the second. It also
        /// allows optional three-digit milliseconds and an optional offset given as + with hours
        /// and minutes. This entry alone lists the extra names "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RunsAvgMeta = new AciPropertyMeta("RunsAvg", "runsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RunsCumMeta = new AciPropertyMeta("RunsCum", "runsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RunsMaxMeta = new AciPropertyMeta("RunsMax", "runsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RunsMinMeta = new AciPropertyMeta("RunsMin", "runsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RunsPerMeta = new AciPropertyMeta("RunsPer", "runsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RunsRateMeta = new AciPropertyMeta("RunsRate", "runsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RunsSpctMeta = new AciPropertyMeta("RunsSpct", "runsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RunsThrMeta = new AciPropertyMeta("RunsThr", "runsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RunsTrMeta = new AciPropertyMeta("RunsTr", "runsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only ReadWrite entry. Its pattern allows up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties together the class name, the XML element name used by WriteXml, the relative-name
        /// pattern that MakeRn follows, the privilege list and the 36 property entries, listed in
        /// the same alphabetical order as the written attributes. OutputOnly matches the fact that
        /// the class exposes no setters.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcStatsHist5min", "isisTreeCalcStatsHist5min", "HDisisTreeCalcStats5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}, new AciPropertyMeta[] { AvgCalcEffAvgMeta,AvgCalcEffCumMeta,AvgCalcEffMaxMeta,AvgCalcEffMinMeta,AvgCalcEffPerMeta,AvgCalcEffRateMeta,AvgCalcEffSpctMeta,AvgCalcEffThrMeta,AvgCalcEffTrMeta,CalcEffAvgMeta,CalcEffCumMeta,CalcEffMaxMeta,CalcEffMinMeta,CalcEffPerMeta,CalcEffRateMeta,CalcEffSpctMeta,CalcEffThrMeta,CalcEffTrMeta,CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,RunsAvgMeta,RunsCumMeta,RunsMaxMeta,RunsMinMeta,RunsPerMeta,RunsRateMeta,RunsSpctMeta,RunsThrMeta,RunsTrMeta,StatusMeta });
    }
}
