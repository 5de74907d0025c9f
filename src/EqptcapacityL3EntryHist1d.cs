/*
 * Holds one read-only history record of counters, named by a numeric index, and moves it to and
 * from XML. LoadFromXml fills the private fields from the attributes of the reader's current
 * element, then builds nested children through ClassFactory. WriteXml writes the same attribute
 * names back out, followed by the children. The static AciPropertyMeta fields give each property's
 * wire name, type and access, and Meta gathers them with the rn pattern that MakeRn fills from
 * index. The members dn, rn, status, child, xtraProperty and dirtyMask0 are inherited rather than
 * declared here.
 */
using System;
using System.Xml;
namespace Calranex.Aci {
    public class EqptcapacityL3EntryHist1d : ManagedObject {

        public EqptcapacityL3EntryHist1d() {
        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object first, then this object is
        /// registered with the parent, so a null pMo makes the AddManagedObject call throw
        /// NullReferenceException.
        /// </summary>
        public EqptcapacityL3EntryHist1d(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Same privilege list that is passed into Meta below.
        /// </summary>
        public static string[] AccessPrivilege =  new String[] {"admin"} ;

        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        /// <summary>
        /// The three normalized byte fields are parsed with XmlConvert.ToByte, so an attribute
        /// outside 0 to 255 fails to parse and ends up in xtraProperty instead.
        /// </summary>
        private byte normalizedAvg;
        private byte normalizedMax;
        private byte normalizedMin;
        private ushort normalizedSpct;
        private string normalizedThr;
        /// <summary>
        /// Signed byte, so LoadFromXml accepts only -128 to 127 here; anything else is caught and
        /// kept as raw text.
        /// </summary>
        private sbyte normalizedTr;
        /// <summary>
        /// Both interval bounds are stored as raw text; the meta patterns below describe their
        /// expected form, but LoadFromXml assigns them without checking.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Four low bits set (0xf is binary 1111); MarkDirty assigns the whole value to dirtyMask0,
        /// replacing any bits held before.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// Flags the object as changed by overwriting dirtyMask0, which WriteXml consults through
        /// IsDirty when called with WriteXmlOption.Dirty.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Like every property in this class, read-only: the backing field changes only when
        /// LoadFromXml reads the matching attribute.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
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

        public byte NormalizedAvg {
            get {
                return this.normalizedAvg;
            }
        }

        public byte NormalizedMax {
            get {
                return this.normalizedMax;
            }
        }

        public byte NormalizedMin {
            get {
                return this.normalizedMin;
            }
        }

        public ushort NormalizedSpct {
            get {
                return this.normalizedSpct;
            }
        }

        public string NormalizedThr {
            get {
                return this.normalizedThr;
            }
        }

        public sbyte NormalizedTr {
            get {
                return this.normalizedTr;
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

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Index is the only property with Naming access; its value fills the {index} slot of the
        /// rn pattern in Meta and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Timestamp pattern: four-digit year, month 01 to 12, day 00 to 31, hours 00 to 23,
        /// minutes and seconds 00 to 59, an optional three-digit fraction and an optional +hh:mm
        /// offset; the strings "defaultValue" and "never" are passed alongside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue"  ,"never"  } , new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// A comma-separated list of up to 57 tokens, each followed by a comma, then at most one
        /// more, so at most 58 tokens; the empty string also fits, since both parts may repeat zero
        /// times.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(System.SByte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same timestamp pattern as ModTs, without the extra strings.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class name, XML element name and rn pattern together; the 15 property metas
        /// listed cover every attribute WriteXml emits except childAction, and the rn pattern's
        /// {index} matches the Naming property above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL3EntryHist1d", "eqptcapacityL3EntryHist1d", "HDeqptcapacityL3Entry1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"} , new AciPropertyMeta[] {
                EqptcapacityL3EntryHist1d.CntMeta,
                EqptcapacityL3EntryHist1d.DnMeta,
                EqptcapacityL3EntryHist1d.IndexMeta,
                EqptcapacityL3EntryHist1d.LastCollOffsetMeta,
                EqptcapacityL3EntryHist1d.ModTsMeta,
                EqptcapacityL3EntryHist1d.NormalizedAvgMeta,
                EqptcapacityL3EntryHist1d.NormalizedMaxMeta,
                EqptcapacityL3EntryHist1d.NormalizedMinMeta,
                EqptcapacityL3EntryHist1d.NormalizedSpctMeta,
                EqptcapacityL3EntryHist1d.NormalizedThrMeta,
                EqptcapacityL3EntryHist1d.NormalizedTrMeta,
                EqptcapacityL3EntryHist1d.RepIntvEndMeta,
                EqptcapacityL3EntryHist1d.RepIntvStartMeta,
                EqptcapacityL3EntryHist1d.RnMeta,
                EqptcapacityL3EntryHist1d.StatusMeta,
            });

        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase; unlike the parent
        /// constructor, this sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes all properties in a Xml format.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the class's fixed element name, the same one Meta lists, so output can be read
            // back by name.
            this.WriteXml(w, "eqptcapacityL3EntryHist1d", option);
        }

        /// <summary>
        /// With WriteXmlOption.Dirty a clean object writes nothing, while a dirty one writes only
        /// the element and its children, because every attribute line requires WriteXmlOption.All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if(option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if(WriteXmlOption.All == option) w.WriteAttributeString("childAction", this.childAction);
            if(WriteXmlOption.All == option) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            if(WriteXmlOption.All == option) w.WriteAttributeString("dn", this.dn);
            if(WriteXmlOption.All == option) w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            if(WriteXmlOption.All == option) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if(WriteXmlOption.All == option) w.WriteAttributeString("modTs", this.modTs);
            if(WriteXmlOption.All == option) w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(this.normalizedAvg));
            if(WriteXmlOption.All == option) w.WriteAttributeString("normalizedMax", XmlConvert.ToString(this.normalizedMax));
            if(WriteXmlOption.All == option) w.WriteAttributeString("normalizedMin", XmlConvert.ToString(this.normalizedMin));
            if(WriteXmlOption.All == option) w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(this.normalizedSpct));
            if(WriteXmlOption.All == option) w.WriteAttributeString("normalizedThr", this.normalizedThr);
            if(WriteXmlOption.All == option) w.WriteAttributeString("normalizedTr", XmlConvert.ToString(this.normalizedTr));
            if(WriteXmlOption.All == option) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if(WriteXmlOption.All == option) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty, the last dn segment is written instead: the balancing-group regex
            // greedily removes everything up to the last '/' outside square brackets, so
            // "sys/eqptcapacity/HDeqptcapacityL3Entry1d-7" yields "HDeqptcapacityL3Entry1d-7", and
            // a '/' inside [...] is kept.
            if(WriteXmlOption.All == option) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "" ) : this.rn);
            if(WriteXmlOption.All == option) w.WriteAttributeString("status", this.status);
            // Children are written inside this element after all attributes, which is the order
            // LoadFromXml reads them in: attributes first, then nested elements.
            this.childWriteXml(w, option);
            w.WriteEndElement();

        }

        /// <summary>
        /// Deseralizes properties from an Xml.
        /// Use this method with combination of WriteXml method if you want to save
        /// and load the object state.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before MoveToNextAttribute, which moves the reader onto attribute nodes
            // where IsEmptyElement no longer reports the element's state.
            bool wasEmptyElement = r.IsEmptyElement;
            // The handle is set before any child exists, and the same handle is handed to each
            // child loaded below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Each attribute is handled on its own: if XmlConvert cannot parse a value, for
                // example cnt="70000" overflowing UInt16, the catch stores the raw text in
                // xtraProperty and the typed field keeps its earlier value.
                try {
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
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "normalizedAvg":
                            this.normalizedAvg = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMax":
                            this.normalizedMax = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMin":
                            this.normalizedMin = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedSpct":
                            this.normalizedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "normalizedThr":
                            this.normalizedThr = r.Value;
                            break;
                        case "normalizedTr":
                            this.normalizedTr = System.Xml.XmlConvert.ToSByte(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // Derives rn from dn only if dn has already been read, so this relies
                            // on dn coming before rn in the attribute order; otherwise an empty
                            // value is kept as given.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                    default:
                        // Unknown attributes are kept rather than dropped, keyed by
                        // Utils.FirstCharUpper of their name; if Add throws, the catch below sets
                        // the same key through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name) , r.Value);
                        break;
                    }
                }catch(Exception ) {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // nodes that belong to the parent.
            if(wasEmptyElement) {
                return;
            }
            // Walks this element's content: each child element is created by name through
            // ClassFactory and loads its own subtree, returning at its own end tag, so the next
            // EndElement seen here is this element's.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;

                // The lambda is built and invoked at once; it only wraps the factory call on the
                // current element name.
                AciBase ch = (new Func<AciBase>(() => {
                    return ClassFactory.CreateObject(r.Name);
                })).Invoke();
                this.child.Add(ch);
                // Called while the reader sits on the child's start tag, so the child reads its
                // own attributes and nested nodes before control returns here.
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Fills the rn pattern from Meta with index; index 7, for example, gives
        /// "HDeqptcapacityL3Entry1d-7".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDeqptcapacityL3Entry1d-{0}" , index.ToString());
        }

        /// <summary>
        /// Returns a fixed parent dn that depends on no field; joined by '/' with MakeRn for index
        /// 7 it gives "sys/eqptcapacity/HDeqptcapacityL3Entry1d-7", which the rn regex above
        /// reduces back to MakeRn's value.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys/eqptcapacity");
        }
    }
}
