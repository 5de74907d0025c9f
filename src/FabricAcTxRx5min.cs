/*
 * Holds one five-minute record of transmit and receive packet statistics as a managed object whose
 * fields can only be filled from XML. LoadFromXml reads the element's attributes into the private
 * fields, converting numbers with XmlConvert. Any attribute that is unknown or fails to parse goes
 * into xtraProperty. It then creates and loads a child object for each nested element. WriteXml
 * writes those fields back as attributes and then hands the same option to childWriteXml. The
 * static AciPropertyMeta fields describe each attribute's type, access and value pattern, and Meta
 * gathers them into one class description.
 */
namespace Calranex.Aci {
    public class FabricAcTxRx5min : ManagedObject {
        /// <summary>
        /// Matches a four-digit year, month 01 to 12, day 00 to 31, a "T", then hour 00 to 23,
        /// minute and second. An optional three-digit fraction and an optional "+hh:mm" offset may
        /// follow; a "-" offset is not covered by the pattern.
        /// </summary>
        private const string DateTimeRegex = "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?";
        /// <summary>
        /// Alternation of 58 names separated by "|", so it can be pasted as one group into
        /// ThresholdRegex.
        /// </summary>
        private const string ThresholdValues = "defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor";
        /// <summary>
        /// Up to 57 "name," items followed by at most one bare name, so a list of 58 names matches,
        /// one per entry in ThresholdValues. For "maxCrit,avgLow", the repeated group takes
        /// "maxCrit," and the final group takes "avgLow". Both parts allow zero repeats, so the
        /// empty string also fits the pattern.
        /// </summary>
        private const string ThresholdRegex = "((" + ThresholdValues + "),){0,57}(" + ThresholdValues + "){0,1}";
        /// <summary>
        /// The range list passed as the last argument to every property meta, covering the full
        /// 32-bit unsigned span. As a static readonly field it must stay above the meta fields so
        /// that it is initialised before they read it.
        /// </summary>
        private static readonly string[] DefaultRange = new string[] { "0-4294967295" };

        /// <summary>
        /// Only LoadFromXml assigns these fields. Until then strings are null and numbers are zero,
        /// and the properties below expose them without setters.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong rxPktAvg;
        private ulong rxPktBase;
        private ulong rxPktCum;
        private ulong rxPktLast;
        private ulong rxPktMax;
        private ulong rxPktMin;
        private ulong rxPktPer;
        private double rxPktRate;
        private ushort rxPktSpct;
        private string rxPktThr;
        /// <summary>
        /// rxPktTr and txPktTr are the only signed counters, so a value such as "-5" parses here.
        /// The same text on a ulong field makes XmlConvert throw, and the value ends up in
        /// xtraProperty.
        /// </summary>
        private long rxPktTr;
        private ulong rxPktTrBase;
        private ulong txPktAvg;
        private ulong txPktBase;
        private ulong txPktCum;
        private ulong txPktLast;
        private ulong txPktMax;
        private ulong txPktMin;
        private ulong txPktPer;
        private double txPktRate;
        private ushort txPktSpct;
        private string txPktThr;
        private long txPktTr;
        private ulong txPktTrBase;
        /// <summary>
        /// Binary 1111, meaning the low four bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Creates a detached object with no parent and default field values, to be filled later by
        /// LoadFromXml.
        /// </summary>
        public FabricAcTxRx5min() {
        }

        /// <summary>
        /// Links both ways: the parent is recorded first, then this object registers itself with
        /// pMo. A null pMo makes the AddManagedObject call throw NullReferenceException.
        /// </summary>
        public FabricAcTxRx5min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so any other bits already in dirtyMask0 are cleared and only
        /// the four low bits remain set.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Unlike the other properties it is protected internal, and it has no AciPropertyMeta
        /// entry in Meta.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        public ulong RxPktAvg { get { return rxPktAvg; } }
        public ulong RxPktBase { get { return rxPktBase; } }
        public ulong RxPktCum { get { return rxPktCum; } }
        public ulong RxPktLast { get { return rxPktLast; } }
        public ulong RxPktMax { get { return rxPktMax; } }
        public ulong RxPktMin { get { return rxPktMin; } }
        public ulong RxPktPer { get { return rxPktPer; } }
        public double RxPktRate { get { return rxPktRate; } }
        public ushort RxPktSpct { get { return rxPktSpct; } }
        public string RxPktThr { get { return rxPktThr; } }
        public long RxPktTr { get { return rxPktTr; } }
        public ulong RxPktTrBase { get { return rxPktTrBase; } }
        public ulong TxPktAvg { get { return txPktAvg; } }
        public ulong TxPktBase { get { return txPktBase; } }
        public ulong TxPktCum { get { return txPktCum; } }
        public ulong TxPktLast { get { return txPktLast; } }
        public ulong TxPktMax { get { return txPktMax; } }
        public ulong TxPktMin { get { return txPktMin; } }
        public ulong TxPktPer { get { return txPktPer; } }
        public double TxPktRate { get { return txPktRate; } }
        public ushort TxPktSpct { get { return txPktSpct; } }
        public string TxPktThr { get { return txPktThr; } }
        public long TxPktTr { get { return txPktTr; } }
        public ulong TxPktTrBase { get { return txPktTrBase; } }

        /// <summary>
        /// The explicit cast means a ManagedObject that is not an AciBase throws
        /// InvalidCastException and is not added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "fabricAcTxRx5min" as the element name; the overload below lets a caller choose
        /// another name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricAcTxRx5min", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option and a clean object nothing is written at all: no start tag, no
            // end tag and no children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Only the All option writes attributes. With Dirty on a dirty object, or with any
            // other option, the element is written empty of attributes and only the children are
            // added.
            w.WriteStartElement(localName);
            // The balancing groups count square brackets, so a slash inside brackets is skipped.
            // "a/b[x/y]/c" yields "c", but "a/b[x/y]" yields "b[x/y]". If dn has no slash outside
            // brackets, Replace returns it unchanged. If both rn and dn are empty, rn is written
            // as it is.
            if (option == WriteXmlOption.All) {
                // The pattern removes everything up to the last slash, so a dn of "a/b/c" gives
                // "c". The result is only written out and is not stored back into rn.
                string rnValue = string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)
                    ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                    : rn;
                // Attributes go out in alphabetical order. dn, rn and status are base-class fields
                // that are written alongside this class's own.
                w.WriteAttributeString("childAction", childAction);
                // XmlConvert produces culture-invariant text, matching the XmlConvert parsing in
                // LoadFromXml, so numbers survive a write-then-load round trip.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
                w.WriteAttributeString("dn", dn);
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
                w.WriteAttributeString("modTs", modTs);
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
                w.WriteAttributeString("repIntvStart", repIntvStart);
                w.WriteAttributeString("rn", rnValue);
                w.WriteAttributeString("rxPktAvg", System.Xml.XmlConvert.ToString(rxPktAvg));
                w.WriteAttributeString("rxPktBase", System.Xml.XmlConvert.ToString(rxPktBase));
                w.WriteAttributeString("rxPktCum", System.Xml.XmlConvert.ToString(rxPktCum));
                w.WriteAttributeString("rxPktLast", System.Xml.XmlConvert.ToString(rxPktLast));
                w.WriteAttributeString("rxPktMax", System.Xml.XmlConvert.ToString(rxPktMax));
                w.WriteAttributeString("rxPktMin", System.Xml.XmlConvert.ToString(rxPktMin));
                w.WriteAttributeString("rxPktPer", System.Xml.XmlConvert.ToString(rxPktPer));
                w.WriteAttributeString("rxPktRate", System.Xml.XmlConvert.ToString(rxPktRate));
                w.WriteAttributeString("rxPktSpct", System.Xml.XmlConvert.ToString(rxPktSpct));
                w.WriteAttributeString("rxPktThr", rxPktThr);
                w.WriteAttributeString("rxPktTr", System.Xml.XmlConvert.ToString(rxPktTr));
                w.WriteAttributeString("rxPktTrBase", System.Xml.XmlConvert.ToString(rxPktTrBase));
                // status is the only attribute whose meta is ReadWrite. All the others are
                // ReadOnly.
                w.WriteAttributeString("status", status);
                w.WriteAttributeString("txPktAvg", System.Xml.XmlConvert.ToString(txPktAvg));
                w.WriteAttributeString("txPktBase", System.Xml.XmlConvert.ToString(txPktBase));
                w.WriteAttributeString("txPktCum", System.Xml.XmlConvert.ToString(txPktCum));
                w.WriteAttributeString("txPktLast", System.Xml.XmlConvert.ToString(txPktLast));
                w.WriteAttributeString("txPktMax", System.Xml.XmlConvert.ToString(txPktMax));
                w.WriteAttributeString("txPktMin", System.Xml.XmlConvert.ToString(txPktMin));
                w.WriteAttributeString("txPktPer", System.Xml.XmlConvert.ToString(txPktPer));
                w.WriteAttributeString("txPktRate", System.Xml.XmlConvert.ToString(txPktRate));
                w.WriteAttributeString("txPktSpct", System.Xml.XmlConvert.ToString(txPktSpct));
                w.WriteAttributeString("txPktThr", txPktThr);
                w.WriteAttributeString("txPktTr", System.Xml.XmlConvert.ToString(txPktTr));
                w.WriteAttributeString("txPktTrBase", System.Xml.XmlConvert.ToString(txPktTrBase));
            }
            // Children get the same option, so under Dirty each child decides for itself whether
            // to write.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this object's start element. On return the reader is on the
        /// matching end element, or still on the attributes when the element is empty.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Must be read before MoveToNextAttribute moves the reader onto an attribute node,
            // where IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            // The same handle, possibly null, is passed down to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                string value = r.Value;
                try {
                    switch (r.Name) {
                    case "childAction": childAction = value; break;
                    // A parse failure throws and is caught below. For example "70000" overflows a
                    // ushort (maximum 65535), so cnt keeps its previous value and "70000" is
                    // stored raw in xtraProperty.
                    case "cnt": cnt = System.Xml.XmlConvert.ToUInt16(value); break;
                    case "dn": dn = value; break;
                    case "lastCollOffset": lastCollOffset = System.Xml.XmlConvert.ToUInt32(value); break;
                    case "modTs": modTs = value; break;
                    case "repIntvEnd": repIntvEnd = value; break;
                    case "repIntvStart": repIntvStart = value; break;
                    // An empty rn is derived from dn only if the dn attribute was read earlier in
                    // this loop. If rn comes first, the dn in use is whatever the object held
                    // before.
                    case "rn":
                        rn = string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(dn)
                            ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                            : value;
                        break;
                    case "rxPktAvg": rxPktAvg = System.Xml.XmlConvert.ToUInt64(value); break;
                    case "rxPktBase": rxPktBase = System.Xml.XmlConvert.ToUInt64(value); break;
                    case "rxPktCum": rxPktCum = System.Xml.XmlConvert.ToUInt64(value); break;
                    case "rxPktLast": rxPktLast = System.Xml.XmlConvert.ToUInt64(value); break;
                    case "rxPktMax": rxPktMax = System.Xml.XmlConvert.ToUInt64(value); break;
                    case "rxPktMin": rxPktMin = System.Xml.XmlConvert.ToUInt64(value); break;
                    case "rxPktPer": rxPktPer = System.Xml.XmlConvert.ToUInt64(value); break;
                    case "rxPktRate": rxPktRate = System.Xml.XmlConvert.ToDouble(value); break;
                    case "rxPktSpct": rxPktSpct = System.Xml.XmlConvert.ToUInt16(value); break;
                    case "rxPktThr": rxPktThr = value; break;
                    case "rxPktTr": rxPktTr = System.Xml.XmlConvert.ToInt64(value); break;
                    case "rxPktTrBase": rxPktTrBase = System.Xml.XmlConvert.ToUInt64(value); break;
                    case "status": status = value; break;
                    case "txPktAvg": txPktAvg = System.Xml.XmlConvert.ToUInt64(value); break;
                    case "txPktBase": txPktBase = System.Xml.XmlConvert.ToUInt64(value); break;
                    case "txPktCum": txPktCum = System.Xml.XmlConvert.ToUInt64(value); break;
                    case "txPktLast": txPktLast = System.Xml.XmlConvert.ToUInt64(value); break;
                    case "txPktMax": txPktMax = System.Xml.XmlConvert.ToUInt64(value); break;
                    case "txPktMin": txPktMin = System.Xml.XmlConvert.ToUInt64(value); break;
                    case "txPktPer": txPktPer = System.Xml.XmlConvert.ToUInt64(value); break;
                    case "txPktRate": txPktRate = System.Xml.XmlConvert.ToDouble(value); break;
                    case "txPktSpct": txPktSpct = System.Xml.XmlConvert.ToUInt16(value); break;
                    case "txPktThr": txPktThr = value; break;
                    case "txPktTr": txPktTr = System.Xml.XmlConvert.ToInt64(value); break;
                    case "txPktTrBase": txPktTrBase = System.Xml.XmlConvert.ToUInt64(value); break;
                    default:
                        // Unknown attribute names are kept as raw strings, keyed by
                        // Utils.FirstCharUpper of the name. If Add throws, the catch below stores
                        // the same pair through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // Every exception from a conversion or from Add is swallowed here. The field
                    // is left unchanged, the raw text is kept, and reading moves on to the next
                    // attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume.
            if (isEmpty) {
                return;
            }
            // Text, whitespace and comment nodes are skipped. A nested element is handed to the
            // child, which reads its own subtree, so the first end element seen here closes this
            // object. If the input ends first, the loop simply stops.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == System.Xml.XmlNodeType.Element) {
                    // The element name picks the class. The child is added to the list before its
                    // own attributes and children are read.
                    AciBase childMo = ClassFactory.CreateObject(r.Name);
                    child.Add(childMo);
                    childMo.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// The format string has no placeholders, so the result is always the literal "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// A separate array from the privilege list passed to Meta, so changing one leaves the
        /// other as it is.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Each meta pairs the property name with its XML attribute name, CLR type, version tag and
        /// access type. It also carries two optional limits, an optional pattern, a list of named
        /// values and DefaultRange.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], DefaultRange);
        /// <summary>
        /// Dn and Rn are the only metas that pass 0u and 256u in the two limit slots where the
        /// others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], DefaultRange);
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], DefaultRange);
        /// <summary>
        /// The timestamp metas share DateTimeRegex. ModTs alone also lists the named values
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, DateTimeRegex, new string[] { "defaultValue", "never" }, DefaultRange);
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, DateTimeRegex, new string[0], DefaultRange);
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, DateTimeRegex, new string[0], DefaultRange);
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], DefaultRange);
        public static readonly AciPropertyMeta RxPktAvgMeta = new AciPropertyMeta("RxPktAvg", "rxPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], DefaultRange);
        public static readonly AciPropertyMeta RxPktBaseMeta = new AciPropertyMeta("RxPktBase", "rxPktBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], DefaultRange);
        public static readonly AciPropertyMeta RxPktCumMeta = new AciPropertyMeta("RxPktCum", "rxPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], DefaultRange);
        public static readonly AciPropertyMeta RxPktLastMeta = new AciPropertyMeta("RxPktLast", "rxPktLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], DefaultRange);
        public static readonly AciPropertyMeta RxPktMaxMeta = new AciPropertyMeta("RxPktMax", "rxPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], DefaultRange);
        public static readonly AciPropertyMeta RxPktMinMeta = new AciPropertyMeta("RxPktMin", "rxPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], DefaultRange);
        public static readonly AciPropertyMeta RxPktPerMeta = new AciPropertyMeta("RxPktPer", "rxPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], DefaultRange);
        public static readonly AciPropertyMeta RxPktRateMeta = new AciPropertyMeta("RxPktRate", "rxPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], DefaultRange);
        public static readonly AciPropertyMeta RxPktSpctMeta = new AciPropertyMeta("RxPktSpct", "rxPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], DefaultRange);
        /// <summary>
        /// Both threshold metas use ThresholdRegex, so a value is a comma-separated list of names
        /// from ThresholdValues.
        /// </summary>
        public static readonly AciPropertyMeta RxPktThrMeta = new AciPropertyMeta("RxPktThr", "rxPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, ThresholdRegex, new string[0], DefaultRange);
        public static readonly AciPropertyMeta RxPktTrMeta = new AciPropertyMeta("RxPktTr", "rxPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], DefaultRange);
        public static readonly AciPropertyMeta RxPktTrBaseMeta = new AciPropertyMeta("RxPktTrBase", "rxPktTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], DefaultRange);
        /// <summary>
        /// Accepts up to three of created, modified and deleted, separated by commas.
        /// "created,deleted" matches, and so does a repeat such as "deleted,deleted", since the
        /// pattern does not forbid it.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], DefaultRange);
        public static readonly AciPropertyMeta TxPktAvgMeta = new AciPropertyMeta("TxPktAvg", "txPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], DefaultRange);
        public static readonly AciPropertyMeta TxPktBaseMeta = new AciPropertyMeta("TxPktBase", "txPktBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], DefaultRange);
        public static readonly AciPropertyMeta TxPktCumMeta = new AciPropertyMeta("TxPktCum", "txPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], DefaultRange);
        public static readonly AciPropertyMeta TxPktLastMeta = new AciPropertyMeta("TxPktLast", "txPktLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], DefaultRange);
        public static readonly AciPropertyMeta TxPktMaxMeta = new AciPropertyMeta("TxPktMax", "txPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], DefaultRange);
        public static readonly AciPropertyMeta TxPktMinMeta = new AciPropertyMeta("TxPktMin", "txPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], DefaultRange);
        public static readonly AciPropertyMeta TxPktPerMeta = new AciPropertyMeta("TxPktPer", "txPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], DefaultRange);
        public static readonly AciPropertyMeta TxPktRateMeta = new AciPropertyMeta("TxPktRate", "txPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], DefaultRange);
        public static readonly AciPropertyMeta TxPktSpctMeta = new AciPropertyMeta("TxPktSpct", "txPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], DefaultRange);
        public static readonly AciPropertyMeta TxPktThrMeta = new AciPropertyMeta("TxPktThr", "txPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, ThresholdRegex, new string[0], DefaultRange);
        public static readonly AciPropertyMeta TxPktTrMeta = new AciPropertyMeta("TxPktTr", "txPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], DefaultRange);
        public static readonly AciPropertyMeta TxPktTrBaseMeta = new AciPropertyMeta("TxPktTrBase", "txPktTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], DefaultRange);

        /// <summary>
        /// Lists 32 property metas, covering every attribute WriteXml emits except childAction.
        /// Static fields initialise in textual order, so this field must stay below all the metas
        /// it references; moved above them, it would capture nulls.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcTxRx5min", "fabricAcTxRx5min", "CDfabricAcTxRx5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] { "admin" }, new AciPropertyMeta[] {
            CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta,
            RxPktAvgMeta, RxPktBaseMeta, RxPktCumMeta, RxPktLastMeta, RxPktMaxMeta, RxPktMinMeta, RxPktPerMeta,
            RxPktRateMeta, RxPktSpctMeta, RxPktThrMeta, RxPktTrMeta, RxPktTrBaseMeta, StatusMeta,
            TxPktAvgMeta, TxPktBaseMeta, TxPktCumMeta, TxPktLastMeta, TxPktMaxMeta, TxPktMinMeta, TxPktPerMeta,
            TxPktRateMeta, TxPktSpctMeta, TxPktThrMeta, TxPktTrMeta, TxPktTrBaseMeta
        });
    }
}
