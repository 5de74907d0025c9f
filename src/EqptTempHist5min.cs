/*
 * Holds one read-only record of counters, current and normalized min, max and average values,
 * threshold lists and interval timestamps, and moves it to and from XML. LoadFromXml copies each
 * attribute into a typed private field and keeps unknown or unparsable attributes as text in
 * xtraProperty. It then builds each nested element through ClassFactory and loads it in turn.
 * WriteXml emits the same attributes in name order followed by the children. An empty rn is
 * derived from dn on both load and write, and static metadata describes every property and the
 * naming template that MakeRn follows.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
    using System;
	using System.Linq;
	using System.Xml;
	using System.Text.RegularExpressions;

    
    /// <summary>
    /// One node in a tree of ManagedObject instances: LoadFromXml fills its typed fields, its
    /// children sit in the inherited child list, and MakeRn derives its identity from index.
    /// </summary>
    public class EqptTempHist5min : ManagedObject {
        /// <summary>
        /// Creates a detached record with every field at its type default; LoadFromXml is what
        /// fills it.
        /// </summary>
        public EqptTempHist5min() {
        }
        
        /// <summary>
        /// Links the record to pMo in both directions, setting the parent reference before pMo
        /// registers this object; a null pMo fails no later than the AddManagedObject call.
        /// </summary>
        public EqptTempHist5min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Visible only to derived classes and this assembly, yet WriteXml still writes it as the
        /// childAction attribute.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }
        
        private string childAction;
        /// <summary>
        /// Each getter returns a private field that, within this class, only LoadFromXml assigns,
        /// so reading before loading gives 0 or null.
        /// </summary>
        public ushort Cnt {
            get { return cnt; }
        }
        
        private ushort cnt;
        public uint CurrentAvg {
            get { return currentAvg; }
        }
        
        private uint currentAvg;
        public uint CurrentMax {
            get { return currentMax; }
        }
        
        private uint currentMax;
        public uint CurrentMin {
            get { return currentMin; }
        }
        
        private uint currentMin;
        public ushort CurrentSpct {
            get { return currentSpct; }
        }
        
        private ushort currentSpct;
        /// <summary>
        /// Held as raw text; CurrentThrMeta describes it as a comma-separated list of threshold
        /// names, and nothing here checks that.
        /// </summary>
        public string CurrentThr {
            get { return currentThr; }
        }
        
        private string currentThr;
        /// <summary>
        /// Signed int, unlike the other current values, so an attribute such as "-3" loads here but
        /// would fail for the unsigned fields.
        /// </summary>
        public int CurrentTr {
            get { return currentTr; }
        }
        
        private int currentTr;
        /// <summary>
        /// The naming value: MakeRn builds the relative name from it alone.
        /// </summary>
        public ushort Index {
            get { return index; }
        }
        
        private ushort index;
        public uint LastCollOffset {
            get { return lastCollOffset; }
        }
        
        private uint lastCollOffset;
        public string ModTs {
            get { return modTs; }
        }
        
        private string modTs;
        /// <summary>
        /// The normalized min, max and average are bytes, so XmlConvert.ToByte rejects anything
        /// outside 0 to 255 during loading.
        /// </summary>
        public byte NormalizedAvg {
            get { return normalizedAvg; }
        }
        
        private byte normalizedAvg;
        public byte NormalizedMax {
            get { return normalizedMax; }
        }
        
        private byte normalizedMax;
        public byte NormalizedMin {
            get { return normalizedMin; }
        }
        
        private byte normalizedMin;
        public ushort NormalizedSpct {
            get { return normalizedSpct; }
        }
        
        private ushort normalizedSpct;
        public string NormalizedThr {
            get { return normalizedThr; }
        }
        
        private string normalizedThr;
        /// <summary>
        /// An sbyte, so only -128 to 127 load into it; any other value ends up as text in
        /// xtraProperty.
        /// </summary>
        public sbyte NormalizedTr {
            get { return normalizedTr; }
        }
        
        private sbyte normalizedTr;
        /// <summary>
        /// Interval bounds stay as strings; the timestamp pattern they are described by lives in
        /// RepIntvEndMeta and RepIntvStartMeta, not in any check here.
        /// </summary>
        public string RepIntvEnd {
            get { return repIntvEnd; }
        }
        
        private string repIntvEnd;
        public string RepIntvStart {
            get { return repIntvStart; }
        }
        
        private string repIntvStart;

        /// <summary>
        /// Appends to the inherited child list; mo must be an AciBase or the cast throws
        /// InvalidCastException before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Assigns rather than ORs, so whatever dirtyMask0 held before is replaced by FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        private const uint FLD_MASK0 = 15U;
        
        /// <summary>
        /// Writes under the element name eqptTempHist5min, the same XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptTempHist5min", option);
        }            
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a record that is not dirty writes nothing at all, children included.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }
            // Every attribute below is written only for WriteXmlOption.All; a dirty record in
            // Dirty mode, or any other option value, yields a bare element that still wraps its
            // children.
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert produces culture-independent text, matching the XmlConvert parsing in
                // LoadFromXml so numbers read back unchanged.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("currentAvg", XmlConvert.ToString(this.currentAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("currentMax", XmlConvert.ToString(this.currentMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("currentMin", XmlConvert.ToString(this.currentMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("currentSpct", XmlConvert.ToString(this.currentSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("currentThr", currentThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("currentTr", XmlConvert.ToString(this.currentTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(this.normalizedAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(this.normalizedMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(this.normalizedMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(this.normalizedSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedThr", normalizedThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(this.normalizedTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if ((option == WriteXmlOption.All)) {
                // With rn empty and dn set, the written rn is the tail of dn after its last '/'
                // outside square brackets: group d counts open brackets and (?(d)(?!)) rejects a
                // '/' while one is open. Example: dn "sys/ch/x-[a/b]" gives "x-[a/b]", not "b]".
                // If dn has no such '/', nothing matches and dn is written whole.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && ! string.IsNullOrEmpty(dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", status);
            }
            // Children are written with the same option between this element's start and end tags,
            // so they nest inside it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto attributes because IsEmptyElement is false once the reader
            // sits on an attribute; the flag decides whether child content follows.
            var empty = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            SetHandle(Acihandle);
            // Each attribute has its own try, so one bad value does not stop the remaining
            // attributes from loading.
            while (r.MoveToNextAttribute()) 
                try
                {
                    switch (r.Name)
                    {
                        
                        case "childAction":
                        this.childAction = r.Value;
                        break;
                        
                        case "cnt":
                        // ToUInt16 throws on non-numeric text or values above 65535; for example,
                        // cnt="70000" reaches the catch and is kept as text under "Cnt".
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                        
                        case "currentAvg":
                        this.currentAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                        
                        case "currentMax":
                        this.currentMax = XmlConvert.ToUInt32(r.Value);
                        break;
                        
                        case "currentMin":
                        this.currentMin = XmlConvert.ToUInt32(r.Value);
                        break;
                        
                        case "currentSpct":
                        this.currentSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        
                        case "currentThr":
                        this.currentThr = r.Value;
                        break;
                        
                        case "currentTr":
                        this.currentTr = XmlConvert.ToInt32(r.Value);
                        break;
                        
                        case "dn":
                        // dn is inherited and must be read before rn for the rn fallback below to
                        // see it.
                        dn = r.Value;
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
                        
                        case "normalizedAvg":
                        this.normalizedAvg = XmlConvert.ToByte(r.Value);
                        break;
                        
                        case "normalizedMax":
                        this.normalizedMax = XmlConvert.ToByte(r.Value);
                        break;
                        
                        case "normalizedMin":
                        this.normalizedMin = XmlConvert.ToByte(r.Value);
                        break;
                        
                        case "normalizedSpct":
                        this.normalizedSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        
                        case "normalizedThr":
                        this.normalizedThr = r.Value;
                        break;
                        
                        case "normalizedTr":
                        this.normalizedTr = XmlConvert.ToSByte(r.Value);
                        break;
                        
                        case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                        
                        case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                        
                        case "rn":
                        // An empty rn is derived from dn with the same regex WriteXml uses, but
                        // only from the dn already seen; if rn comes before dn in the attributes,
                        // the fallback uses whatever dn held before.
                        rn = (string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                        break;
                        
                        case "status":
                        this.status = r.Value;
                        break;
                        default:
                        // Unrecognised attributes are kept as text under the capitalised name; if
                        // this Add throws, the catch stores the value through the indexer instead.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                     // A value that failed to parse is stored as text under the same capitalised
                     // name, and the typed field keeps its previous value.
                     this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            // A self-closing element has no content and no end tag, so reading on would consume
            // the parent's remaining content.
            if (empty) {
                return;
            }
            // Returns at the first EndElement met at this level, so every nested element must be
            // fully consumed by its own LoadFromXml call.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                // Text, whitespace and comments between child elements are skipped.
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // The element name selects the class through ClassFactory; the result must be an
                // AciBase or the cast throws.
                AciBase b = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                // Added before it loads, so the child stays in the list even if its own load
                // throws.
                child.Add(b);
                b.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Follows the Meta template HDeqptTemp5min-{index}; index 3 gives "HDeqptTemp5min-3".
            return string.Format(@"HDeqptTemp5min-{0}", index.ToString());
        }
        
        public string MakePDn() {
            // Returns the fixed text "None" whatever the record holds.
            return string.Format(@"None");
        }
        
        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its XML attribute name, C# type and
        /// access kind; every one here is ReadOnly except IndexMeta (Naming) and StatusMeta
        /// (ReadWrite).
        /// </summary>
        public readonly static AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public readonly static AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public readonly static AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public readonly static AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public readonly static AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern takes threshold names from the listed set joined by commas: up to 57 names
        /// each followed by a comma, then one optional final name, so "maxHigh,avgWarn" matches.
        /// </summary>
        public readonly static AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public readonly static AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The only Naming property in this class, in line with its role as MakeRn's sole input.
        /// </summary>
        public readonly static AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public readonly static AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Timestamp text: four-digit year, month 01 to 12, day up to 31, hour 00 to 23, minutes
        /// and seconds, an optional dot with three digits, and an optional +hh:mm offset.
        /// </summary>
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        public readonly static AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public readonly static AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public readonly static AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public readonly static AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public readonly static AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public readonly static AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        
        public readonly static AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Status may list up to three of created, modified and deleted, comma-separated, such as
        /// "created,modified".
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Class metadata: XML name, an rn template matching MakeRn, an empty name list, three
        /// access privileges and the 21 property metas; ChildAction has no meta and is not among
        /// them.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("EqptTempHist5min", "eqptTempHist5min", "HDeqptTemp5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-equipment", "admin", "fabric-equipment"}, new AciPropertyMeta[] {CntMeta, CurrentAvgMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
        
        /// <summary>
        /// A separate array holding the same three privileges as Meta, so editing one does not
        /// change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-equipment", "admin", "fabric-equipment"};
    }
}
#pragma warning restore 1591
