/*
 * Holds a flat, read-only record of counters, rates and threshold strings for four groups (drop,
 * flood, multicast, unicast), plus timestamps, and moves it to and from one XML element.
 * LoadFromXml fills the fields from attributes, stores attributes it does not know or cannot parse
 * in the inherited xtraProperty, and then builds child objects through ClassFactory. WriteXml
 * writes the same attributes back in the same names, then the children, so a loaded object can be
 * written out again. The static AciPropertyMeta fields describe each property's XML name, CLR
 * type, access and pattern, and Meta gathers them into one AciMoMeta for the class.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;

    ///<summary>
    /// Ingress Bytes Aggregate for current 15 Minute
    ///</summary>
    public class L2IngrBytesAg15min : ManagedObject {
        /// <summary>
        /// Kept as a plain string and copied through unchanged on load and write; unlike the other
        /// properties it has no AciPropertyMeta entry and its getter is protected internal.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a text such as "70000" overflows, leaves cnt
        /// unchanged and lands in xtraProperty instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The drop group sets the shape that flood, multicast and unicast repeat exactly: two
        /// ulong counters, a double, a ushort, a string checked against ThresholdPattern, a signed
        /// long and a ulong. Each type matches the XmlConvert call used for it in LoadFromXml.
        /// </summary>
        private ulong dropCum;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        private ulong dropTrBase;
        /// <summary>
        /// Same seven-field shape and parsing as the drop group.
        /// </summary>
        private ulong floodCum;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        private ulong floodTrBase;
        /// <summary>
        /// The only uint field; LoadFromXml parses it with ToUInt32, so negative or larger text
        /// fails and goes to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Stored as raw text, not as a DateTime, so the value written back is exactly the text
        /// that was read; its meta pairs TimestampPattern with the extra strings "defaultValue" and
        /// "never".
        /// </summary>
        private string modTs;
        /// <summary>
        /// Same seven-field shape and parsing as the drop group.
        /// </summary>
        private ulong multicastCum;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private ulong multicastTrBase;
        /// <summary>
        /// Both interval bounds stay as raw strings, checked by TimestampPattern through their meta
        /// and never parsed in this class.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Same seven-field shape and parsing as the drop group.
        /// </summary>
        private ulong unicastCum;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        private ulong unicastTrBase;
        /// <summary>
        /// Four low bits set; MarkDirty overwrites dirtyMask0 with this whole mask instead of
        /// OR-ing in single bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Up to 57 names, each followed by a comma, then at most one name without a comma, all
        /// drawn from the same word list. "maxCrit,avgLow" matches as "maxCrit," from the repeated
        /// group plus "avgLow". Both quantifiers allow zero, so as written the pattern also matches
        /// an empty string.
        /// </summary>
        private const string ThresholdPattern = "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}";
        /// <summary>
        /// A four-digit year, month 01 to 12, a two-digit day up to 31, 'T', an hour 00 to 23,
        /// minutes and seconds 00 to 59, an optional three-digit fraction and an optional offset
        /// that only takes a plus sign; for example the tail "T23:59:07.123+05:30" fits.
        /// </summary>
        private const string TimestampPattern = "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?";

        /// <summary>
        /// Leaves numbers at zero and strings at null until LoadFromXml assigns them; no parent is
        /// linked.
        /// </summary>
        public L2IngrBytesAg15min() {
        }

        /// <summary>
        /// Links both ways: first records pMo as the parent, then has pMo register this object as
        /// its child.
        /// </summary>
        public L2IngrBytesAg15min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets dirtyMask0 to FLD_MASK0, which WriteXml consults through IsDirty when called with
        /// WriteXmlOption.Dirty.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Every property is getter-only, so within this class the fields change only through
        /// LoadFromXml.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public ulong DropCum { get { return dropCum; } }
        public ulong DropPer { get { return dropPer; } }
        public double DropRate { get { return dropRate; } }
        public ushort DropSpct { get { return dropSpct; } }
        public string DropThr { get { return dropThr; } }
        public long DropTr { get { return dropTr; } }
        public ulong DropTrBase { get { return dropTrBase; } }
        public ulong FloodCum { get { return floodCum; } }
        public ulong FloodPer { get { return floodPer; } }
        public double FloodRate { get { return floodRate; } }
        public ushort FloodSpct { get { return floodSpct; } }
        public string FloodThr { get { return floodThr; } }
        public long FloodTr { get { return floodTr; } }
        public ulong FloodTrBase { get { return floodTrBase; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public ulong MulticastCum { get { return multicastCum; } }
        public ulong MulticastPer { get { return multicastPer; } }
        public double MulticastRate { get { return multicastRate; } }
        public ushort MulticastSpct { get { return multicastSpct; } }
        public string MulticastThr { get { return multicastThr; } }
        public long MulticastTr { get { return multicastTr; } }
        public ulong MulticastTrBase { get { return multicastTrBase; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        public ulong UnicastCum { get { return unicastCum; } }
        public ulong UnicastPer { get { return unicastPer; } }
        public double UnicastRate { get { return unicastRate; } }
        public ushort UnicastSpct { get { return unicastSpct; } }
        public string UnicastThr { get { return unicastThr; } }
        public long UnicastTr { get { return unicastTr; } }
        public ulong UnicastTrBase { get { return unicastTrBase; } }

        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not an AciBase; otherwise mo is
        /// appended to the inherited child list with no duplicate check.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "l2IngrBytesAg15min" as the element name, the same XML name that Meta carries, so
        /// callers need not pass it.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "l2IngrBytesAg15min", option);
        }

        /// <summary>
        /// Three outcomes: with Dirty and a clean object nothing is written at all, not even
        /// children; with All the element gets every attribute; any other option writes the bare
        /// element and its children.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // The element is opened before the option check, so even the attribute-less case
            // produces a start and end tag around the children.
            w.WriteStartElement(localName);
            // Only the All option writes attributes, so a Dirty write of a dirty object emits the
            // element without its field values.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
                // dn is written before rn, which LoadFromXml needs in order to derive an empty rn
                // from dn when reading this output back.
                w.WriteAttributeString("dn", dn);
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(dropCum));
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(dropPer));
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(dropRate));
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(dropSpct));
                w.WriteAttributeString("dropThr", dropThr);
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(dropTr));
                w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString(dropTrBase));
                w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(floodCum));
                w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(floodPer));
                w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(floodRate));
                w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(floodSpct));
                w.WriteAttributeString("floodThr", floodThr);
                w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(floodTr));
                w.WriteAttributeString("floodTrBase", System.Xml.XmlConvert.ToString(floodTrBase));
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
                w.WriteAttributeString("modTs", modTs);
                w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(multicastCum));
                w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(multicastPer));
                w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(multicastRate));
                w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(multicastSpct));
                w.WriteAttributeString("multicastThr", multicastThr);
                w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(multicastTr));
                w.WriteAttributeString("multicastTrBase", System.Xml.XmlConvert.ToString(multicastTrBase));
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
                w.WriteAttributeString("repIntvStart", repIntvStart);
                // When rn is empty but dn is set, the regex removes everything up to and including
                // the last '/' outside square brackets. It counts '[' and ']' with a balancing
                // group and needs the count to be zero at the '/'. For "a/b/[c/d]" it strips
                // "a/b/" and writes "[c/d]"; a dn with no '/' at depth zero does not match and is
                // written whole.
                string relativeName = string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)
                    ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                    : rn;
                w.WriteAttributeString("rn", relativeName);
                w.WriteAttributeString("status", status);
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(unicastCum));
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(unicastPer));
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(unicastRate));
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(unicastSpct));
                w.WriteAttributeString("unicastThr", unicastThr);
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(unicastTr));
                w.WriteAttributeString("unicastTrBase", System.Xml.XmlConvert.ToString(unicastTrBase));
            }
            // Children are written with the same option, so a Dirty pass recurses into them even
            // when this element carries no attributes.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start tag. It reads the attributes, then consumes
        /// child elements up to and including this element's end tag, so the reader ends past the
        /// element. Acihandle is stored here and passed to every child.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Read before walking the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer reports the element's state.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                string value = r.Value;
                // Each attribute is handled on its own, so a value that fails to parse loses only
                // that field and the loop continues with the next attribute.
                try {
                    switch (r.Name) {
                        case "childAction": childAction = value; break;
                        // If a conversion throws (bad format or overflow), the assignment does not
                        // happen and the field keeps its earlier value.
                        case "cnt": cnt = System.Xml.XmlConvert.ToUInt16(value); break;
                        case "dn": dn = value; break;
                        case "dropCum": dropCum = System.Xml.XmlConvert.ToUInt64(value); break;
                        case "dropPer": dropPer = System.Xml.XmlConvert.ToUInt64(value); break;
                        case "dropRate": dropRate = System.Xml.XmlConvert.ToDouble(value); break;
                        case "dropSpct": dropSpct = System.Xml.XmlConvert.ToUInt16(value); break;
                        case "dropThr": dropThr = value; break;
                        case "dropTr": dropTr = System.Xml.XmlConvert.ToInt64(value); break;
                        case "dropTrBase": dropTrBase = System.Xml.XmlConvert.ToUInt64(value); break;
                        case "floodCum": floodCum = System.Xml.XmlConvert.ToUInt64(value); break;
                        case "floodPer": floodPer = System.Xml.XmlConvert.ToUInt64(value); break;
                        case "floodRate": floodRate = System.Xml.XmlConvert.ToDouble(value); break;
                        case "floodSpct": floodSpct = System.Xml.XmlConvert.ToUInt16(value); break;
                        case "floodThr": floodThr = value; break;
                        case "floodTr": floodTr = System.Xml.XmlConvert.ToInt64(value); break;
                        case "floodTrBase": floodTrBase = System.Xml.XmlConvert.ToUInt64(value); break;
                        case "lastCollOffset": lastCollOffset = System.Xml.XmlConvert.ToUInt32(value); break;
                        case "modTs": modTs = value; break;
                        case "multicastCum": multicastCum = System.Xml.XmlConvert.ToUInt64(value); break;
                        case "multicastPer": multicastPer = System.Xml.XmlConvert.ToUInt64(value); break;
                        case "multicastRate": multicastRate = System.Xml.XmlConvert.ToDouble(value); break;
                        case "multicastSpct": multicastSpct = System.Xml.XmlConvert.ToUInt16(value); break;
                        case "multicastThr": multicastThr = value; break;
                        case "multicastTr": multicastTr = System.Xml.XmlConvert.ToInt64(value); break;
                        case "multicastTrBase": multicastTrBase = System.Xml.XmlConvert.ToUInt64(value); break;
                        case "repIntvEnd": repIntvEnd = value; break;
                        case "repIntvStart": repIntvStart = value; break;
                        // This depends on attribute order: dn must already have been read, as in
                        // WriteXml output. If rn comes first or dn is empty, rn stays as read, and
                        // when no rn attribute appears at all nothing is derived.
                        case "rn":
                            rn = string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(dn)
                                ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                : value;
                            break;
                        case "status": status = value; break;
                        case "unicastCum": unicastCum = System.Xml.XmlConvert.ToUInt64(value); break;
                        case "unicastPer": unicastPer = System.Xml.XmlConvert.ToUInt64(value); break;
                        case "unicastRate": unicastRate = System.Xml.XmlConvert.ToDouble(value); break;
                        case "unicastSpct": unicastSpct = System.Xml.XmlConvert.ToUInt16(value); break;
                        case "unicastThr": unicastThr = value; break;
                        case "unicastTr": unicastTr = System.Xml.XmlConvert.ToInt64(value); break;
                        case "unicastTrBase": unicastTrBase = System.Xml.XmlConvert.ToUInt64(value); break;
                        // An unknown attribute name is kept under FirstCharUpper of the name, so
                        // it is not lost, although WriteXml does not emit it.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), value);
                            break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = value;
                }
            }
            // A self-closed element has no content or end tag to read, so the reader is left where
            // it is.
            if (isEmpty) {
                return;
            }
            // Text and other node types are skipped, and the first EndElement seen is taken as
            // this element's own. This relies on each child's LoadFromXml consuming its own end
            // tag.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == System.Xml.XmlNodeType.Element) {
                    // The element name alone picks the class. The child is added to the list
                    // before it loads, so it is present even if its own loading throws part way
                    // through.
                    AciBase childObject = ClassFactory.CreateObject(r.Name);
                    child.Add(childObject);
                    childObject.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Returns the fixed text "None"; the format string has no placeholders and no arguments.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// A public static array holding "admin", the same role list passed into Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// The argument order is display name, XML name, CLR type, version constant, access, two
        /// null slots, a pattern or null, a string array and a range array; every property here
        /// shares the range "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only properties given 0u and 256u in the two slots that are null
        /// elsewhere.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Each threshold string in the four groups carries ThresholdPattern in the pattern slot,
        /// and no other property uses it.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, ThresholdPattern, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, ThresholdPattern, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The only property with a non-empty fourth array: "defaultValue" and "never" alongside
        /// TimestampPattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, TimestampPattern, new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, ThresholdPattern, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Both interval bounds share TimestampPattern with ModTs but have an empty fourth array.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, TimestampPattern, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, TimestampPattern, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite property; its pattern has the same list shape as ThresholdPattern,
        /// with up to two comma-terminated words from created, modified and deleted, then at most
        /// one more.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, ThresholdPattern, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// The class is OutputOnly and admin-only. The property list has 36 entries: the
        /// seven-property blocks for each of the four groups plus Cnt, Dn, LastCollOffset, ModTs,
        /// RepIntvEnd, RepIntvStart, Rn and Status, with ChildAction absent. They are listed in
        /// alphabetical order of XML name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesAg15min", "l2IngrBytesAg15min", "CDl2IngrBytesAg15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] { "admin" }, new AciPropertyMeta[] {
            CntMeta, DnMeta, DropCumMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta,
            FloodCumMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta,
            LastCollOffsetMeta, ModTsMeta,
            MulticastCumMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta,
            RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta,
            UnicastCumMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta
        });
    }
}
