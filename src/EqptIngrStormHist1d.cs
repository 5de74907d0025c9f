/*
 * Holds one set of drop-byte counters, rates, thresholds and timestamps that are read from XML
 * attributes and written back as XML. LoadFromXml converts each known attribute into a typed
 * private field, keeps unknown or unparseable attributes as raw strings in xtraProperty, and then
 * builds child objects from nested elements through ClassFactory. WriteXml reverses this: it emits
 * every field as an attribute only under WriteXmlOption.All, then hands children to childWriteXml.
 * MakeRn derives the relative name from index. The static AciPropertyMeta and AciMoMeta fields
 * describe each property's type, access and accepted text pattern.
 */
using System;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Every getter returns a private field that only LoadFromXml assigns, so a freshly constructed
    /// instance reports zeros and null strings until it has been loaded.
    /// </summary>
    public class EqptIngrStormHist1d: ManagedObject {

        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so text above 65535 or below zero throws inside
        /// LoadFromXml and is stored in xtraProperty, while this field keeps its previous value.
        /// </summary>
        private ushort cnt;
        private ulong dropBytesAvg;
        private ulong dropBytesCum;
        private ulong dropBytesMax;
        private ulong dropBytesMin;
        private ulong dropBytesPer;
        private double dropBytesRate;
        private double dropBytesRateAvg;
        private double dropBytesRateMax;
        private double dropBytesRateMin;
        private ushort dropBytesRateSpct;
        /// <summary>
        /// Kept as raw text. DropBytesRateThrMeta describes it as a comma-separated list of
        /// threshold names, but nothing here splits or checks it.
        /// </summary>
        private string dropBytesRateThr;
        private double dropBytesRateTr;
        private ushort dropBytesSpct;
        private string dropBytesThr;
        /// <summary>
        /// The only signed 64-bit counter. Text such as -5 parses through ToInt64, whereas the same
        /// text for one of the ulong fields would throw OverflowException and fall into
        /// xtraProperty.
        /// </summary>
        private Int64 dropBytesTr;
        /// <summary>
        /// Naming value: MakeRn builds the relative name from it, and IndexMeta is the only
        /// property meta marked AccessType.Naming.
        /// </summary>
        private ushort index;
        private UInt32 lastCollOffset;
        /// <summary>
        /// Timestamps stay as strings rather than DateTime, so they are written back exactly as
        /// they were read.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The value MarkDirty assigns to dirtyMask0. 15 sets the four lowest bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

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
        public ulong DropBytesAvg {
            get {
                return this.dropBytesAvg;
            }
        }
        public ulong DropBytesCum {
            get {
                return this.dropBytesCum;
            }
        }
        public ulong DropBytesMax {
            get {
                return this.dropBytesMax;
            }
        }
        public ulong DropBytesMin {
            get {
                return this.dropBytesMin;
            }
        }
        public ulong DropBytesPer {
            get {
                return this.dropBytesPer;
            }
        }
        public double DropBytesRate {
            get {
                return this.dropBytesRate;
            }
        }
        public double DropBytesRateAvg {
            get {
                return this.dropBytesRateAvg;
            }
        }
        public double DropBytesRateMax {
            get {
                return this.dropBytesRateMax;
            }
        }
        public double DropBytesRateMin {
            get {
                return this.dropBytesRateMin;
            }
        }
        public ushort DropBytesRateSpct {
            get {
                return this.dropBytesRateSpct;
            }
        }
        public string DropBytesRateThr {
            get {
                return this.dropBytesRateThr;
            }
        }
        public double DropBytesRateTr {
            get {
                return this.dropBytesRateTr;
            }
        }
        public ushort DropBytesSpct {
            get {
                return this.dropBytesSpct;
            }
        }
        public string DropBytesThr {
            get {
                return this.dropBytesThr;
            }
        }
        public Int64 DropBytesTr {
            get {
                return this.dropBytesTr;
            }
        }
        public ushort Index {
            get {
                return this.index;
            }
        }
        public UInt32 LastCollOffset {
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
        //constructor
        public EqptIngrStormHist1d() {
        }
        /// <summary>
        /// Links both ways: it stores pMo as the parent first, then appends this object to pMo's
        /// children. pMo must not be null, because AddManagedObject is called on it.
        /// </summary>
        public EqptIngrStormHist1d(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        //Mark Dirty
        public override void MarkDirty() {
            // Assigns rather than ORs, so after this call dirtyMask0 is exactly 15 whatever it
            // held before. WriteXml under WriteXmlOption.Dirty calls IsDirty to decide whether to
            // write anything.
            this.dirtyMask0  = FLD_MASK0;
        }

        //Add Child
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException if mo is not an AciBase. No duplicate check is
            // made, so adding the same object twice lists it twice.
            this.child.Add((AciBase)mo);
        }

        //Write xml without child
        public override void WriteXml(
            System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            // Supplies the element name that also appears as the second argument of Meta. Children
            // are still written, because the overload below calls childWriteXml.
            WriteXml(w, "eqptIngrStormHist1d", option);
        }

        //Write xml with child
        public override void WriteXml(
            System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Under Dirty, a clean object writes nothing at all, not even its children, because
            // this return comes before childWriteXml.
            if(option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            // Under any option other than All, each attribute test below fails. A dirty object
            // under Dirty therefore produces a bare element that holds only its children.
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropBytesAvg", System.Xml.XmlConvert.ToString(this.dropBytesAvg));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropBytesCum", System.Xml.XmlConvert.ToString(this.dropBytesCum));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropBytesMax", System.Xml.XmlConvert.ToString(this.dropBytesMax));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropBytesMin", System.Xml.XmlConvert.ToString(this.dropBytesMin));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropBytesPer", System.Xml.XmlConvert.ToString(this.dropBytesPer));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropBytesRate", System.Xml.XmlConvert.ToString(this.dropBytesRate));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropBytesRateAvg", System.Xml.XmlConvert.ToString(this.dropBytesRateAvg));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropBytesRateMax", System.Xml.XmlConvert.ToString(this.dropBytesRateMax));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropBytesRateMin", System.Xml.XmlConvert.ToString(this.dropBytesRateMin));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropBytesRateSpct", System.Xml.XmlConvert.ToString(this.dropBytesRateSpct));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropBytesRateThr", this.dropBytesRateThr);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropBytesRateTr", System.Xml.XmlConvert.ToString(this.dropBytesRateTr));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropBytesSpct", System.Xml.XmlConvert.ToString(this.dropBytesSpct));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropBytesThr", this.dropBytesThr);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropBytesTr", System.Xml.XmlConvert.ToString(this.dropBytesTr));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // For example, dn "a/b/HDeqptIngrStorm1d-3" gives "HDeqptIngrStorm1d-3". With both
            // empty, rn is written as is.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            // Children must come after all attributes and before the end tag, because XmlWriter
            // throws InvalidOperationException on an attribute written after child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        //Load from xml
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null) {
            // Must be read before MoveToNextAttribute moves the reader onto an attribute, where
            // IsEmptyElement reports false. For a self-closing element, reading it later would let
            // the loop below run past the element.
            bool mEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    // Attribute names are matched case-sensitively, so a differently cased name
                    // goes to the default branch.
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
                        case "dropBytesAvg":
                            this.dropBytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBytesCum":
                            this.dropBytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBytesMax":
                            this.dropBytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBytesMin":
                            this.dropBytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBytesPer":
                            this.dropBytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBytesRate":
                            this.dropBytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropBytesRateAvg":
                            this.dropBytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropBytesRateMax":
                            this.dropBytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropBytesRateMin":
                            this.dropBytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropBytesRateSpct":
                            this.dropBytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropBytesRateThr":
                            this.dropBytesRateThr = r.Value;
                            break;
                        case "dropBytesRateTr":
                            this.dropBytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropBytesSpct":
                            this.dropBytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropBytesThr":
                            this.dropBytesThr = r.Value;
                            break;
                        case "dropBytesTr":
                            this.dropBytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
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
                            // Uses this.dn as loaded so far. The fallback sees the new dn only
                            // when the dn attribute comes before rn in the element; otherwise an
                            // empty rn stays empty.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes this class does not model are kept as text, keyed by
                            // Utils.FirstCharUpper of the attribute name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // Catches any exception from the switch, such as FormatException for cnt="abc"
                    // or OverflowException for cnt="70000". The raw text is then stored through
                    // the indexer, overwriting any existing entry, so one bad attribute does not
                    // stop the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading further would consume the
            // parent's nodes.
            if(mEmpty) {
                return;
            }
            // Each child's LoadFromXml consumes its own subtree, so the first EndElement seen here
            // belongs to this element. Text, whitespace and comment nodes are skipped.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if(r.NodeType != XmlNodeType.Element) 
                    continue;
                // The child is added to the list before it loads. If its LoadFromXml throws, the
                // exception leaves this method and the half-loaded child stays in the list.
                AciBase madeChild = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(madeChild);
                // The same handle passed to this object is passed to every child.
                madeChild.LoadFromXml(r, Acihandle);
            }
        }

        //Make Rn
        public override string MakeRn() {
            // Index 7 gives HDeqptIngrStorm1d-7, the same shape as Meta's template
            // HDeqptIngrStorm1d-{index}. The stored rn and dn are not consulted.
            string rn = string.Format(@"HDeqptIngrStorm1d-{0}", this.index.ToString());
            return rn;
        }
        //Make ParentDn
        public string MakePDn() {
            // string.Format with no placeholders returns its format unchanged, so this returns
            // None regardless of the object's state.
            string pDn = string.Format(@"None");
            return pDn;
        }
        /// <summary>
        /// Holds the same single entry that Meta receives as its privilege list, but in a separate
        /// array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};

        /// <summary>
        /// Dn and Rn are the only properties given the 0 and 256 arguments; every other meta passes
        /// null in those two places.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The Naming access marks index as the value MakeRn embeds in the relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Every meta below passes the same range array and is read-only, apart from IndexMeta and
        /// StatusMeta.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropBytesAvgMeta = new AciPropertyMeta("DropBytesAvg", "dropBytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropBytesCumMeta = new AciPropertyMeta("DropBytesCum", "dropBytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropBytesMaxMeta = new AciPropertyMeta("DropBytesMax", "dropBytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropBytesMinMeta = new AciPropertyMeta("DropBytesMin", "dropBytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropBytesPerMeta = new AciPropertyMeta("DropBytesPer", "dropBytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropBytesRateMeta = new AciPropertyMeta("DropBytesRate", "dropBytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropBytesRateAvgMeta = new AciPropertyMeta("DropBytesRateAvg", "dropBytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropBytesRateMaxMeta = new AciPropertyMeta("DropBytesRateMax", "dropBytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropBytesRateMinMeta = new AciPropertyMeta("DropBytesRateMin", "dropBytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropBytesRateSpctMeta = new AciPropertyMeta("DropBytesRateSpct", "dropBytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern allows up to 57 repetitions of a name followed by a comma, then at most one
        /// more name. It therefore covers lists of up to 58 names without a trailing comma, and the
        /// empty string also fits. DropBytesThrMeta uses the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropBytesRateThrMeta = new AciPropertyMeta("DropBytesRateThr", "dropBytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropBytesRateTrMeta = new AciPropertyMeta("DropBytesRateTr", "dropBytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropBytesSpctMeta = new AciPropertyMeta("DropBytesSpct", "dropBytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropBytesThrMeta = new AciPropertyMeta("DropBytesThr", "dropBytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropBytesTrMeta = new AciPropertyMeta("DropBytesTr", "dropBytesTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Pattern: four-digit year, month 01 to 12, day 00 to 31, T, hour 00 to 23, then minutes
        /// and seconds. An optional three-digit fraction and an optional offset follow, and the
        /// offset can only start with +. Only ModTsMeta passes defaultValue and never in the array
        /// that the other metas leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// RepIntvEnd and RepIntvStart share ModTs's timestamp pattern without its extra names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The only ReadWrite property: up to three of created, modified and deleted,
        /// comma-separated.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Lists the 24 property metas in alphabetical order of name. The naming template's {index}
        /// placeholder corresponds to the string MakeRn produces, and the class is declared
        /// OutputOnly with the admin privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrStormHist1d", "eqptIngrStormHist1d", "HDeqptIngrStorm1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin"}, new AciPropertyMeta[] {EqptIngrStormHist1d.CntMeta, EqptIngrStormHist1d.DnMeta, EqptIngrStormHist1d.DropBytesAvgMeta, EqptIngrStormHist1d.DropBytesCumMeta, EqptIngrStormHist1d.DropBytesMaxMeta, EqptIngrStormHist1d.DropBytesMinMeta, EqptIngrStormHist1d.DropBytesPerMeta, EqptIngrStormHist1d.DropBytesRateMeta, EqptIngrStormHist1d.DropBytesRateAvgMeta, EqptIngrStormHist1d.DropBytesRateMaxMeta, EqptIngrStormHist1d.DropBytesRateMinMeta, EqptIngrStormHist1d.DropBytesRateSpctMeta, EqptIngrStormHist1d.DropBytesRateThrMeta, EqptIngrStormHist1d.DropBytesRateTrMeta, EqptIngrStormHist1d.DropBytesSpctMeta, EqptIngrStormHist1d.DropBytesThrMeta, EqptIngrStormHist1d.DropBytesTrMeta, EqptIngrStormHist1d.IndexMeta, EqptIngrStormHist1d.LastCollOffsetMeta, EqptIngrStormHist1d.ModTsMeta, EqptIngrStormHist1d.RepIntvEndMeta, EqptIngrStormHist1d.RepIntvStartMeta, EqptIngrStormHist1d.RnMeta, EqptIngrStormHist1d.StatusMeta});
        
    }
}
