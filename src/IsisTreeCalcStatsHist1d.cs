/*
 * Holds one read-only statistics record that is loaded from XML and written back as XML. It keeps
 * three groups of counters (avgCalcEff, calcEff, runs) plus interval, timestamp and naming
 * attributes. LoadFromXml fills the private fields from element attributes, puts unknown or
 * unparsable attributes into xtraProperty, and builds child objects from nested elements through
 * ClassFactory. WriteXml emits the same attributes in alphabetical order, then the children.
 * MakeRn derives the relative name from index, and an empty rn is recovered from dn. Static
 * AciPropertyMeta and AciMoMeta objects describe each attribute's type, access mode and allowed
 * text pattern.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;

namespace Calranex.Aci {
// ------------------------------------------------------
// CLASS Section
// ------------------------------------------------------



// ------------------------------------------------------
// CLASS: IsisTreeCalcStatsHist1d
// CLASS-VERSION: 1.0(2j)
// ------------------------------------------------------

    public class IsisTreeCalcStatsHist1d : ManagedObject {
        /// <summary>
        /// First of nine avgCalcEff statistics, all sharing the suffix set Avg, Cum, Max, Min, Per,
        /// Rate, Spct, Thr, Tr. Avg through Per are uint, Rate is double, Spct is ushort, Thr is
        /// free text and Tr is a signed int. None has a setter; LoadFromXml is the only code here
        /// that assigns them.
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
        /// The calcEff group repeats the avgCalcEff suffixes and types exactly, so a change to one
        /// group's parsing or writing usually has to be mirrored in the other.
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
        /// Kept as raw text and exposed only through the protected internal ChildAction property,
        /// unlike the public statistics.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// Naming value: MakeRn formats it into the relative name, and IndexMeta marks it with
        /// AccessType.Naming.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart stay as unparsed strings; their expected timestamp
        /// shape is described only by the regex patterns in the matching metadata below.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The runs group uses ulong for Avg through Per and a signed long for Tr, wider than the
        /// uint/int used by the two calcEff groups. The XML conversions in LoadFromXml and WriteXml
        /// use the matching 64-bit overloads.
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
        /// Constant assigned wholesale to the inherited dirtyMask0 by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public IsisTreeCalcStatsHist1d() {
        }

        /// <summary>
        /// Links the new record to its parent in both directions: the parent is recorded on this
        /// object, then this object is registered with the parent. A null pMo throws
        /// NullReferenceException at the AddManagedObject call.
        /// </summary>
        public IsisTreeCalcStatsHist1d(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the whole inherited dirtyMask0 with FLD_MASK0 rather than OR-ing bits in, so
        /// any earlier mask value is overwritten.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public uint AvgCalcEffAvg {
            get { return avgCalcEffAvg; }
        }

        public uint AvgCalcEffCum {
            get { return avgCalcEffCum; }
        }

        public uint AvgCalcEffMax {
            get { return avgCalcEffMax; }
        }

        public uint AvgCalcEffMin {
            get { return avgCalcEffMin; }
        }

        public uint AvgCalcEffPer {
            get { return avgCalcEffPer; }
        }

        public double AvgCalcEffRate {
            get { return avgCalcEffRate; }
        }

        public ushort AvgCalcEffSpct {
            get { return avgCalcEffSpct; }
        }

        public string AvgCalcEffThr {
            get { return avgCalcEffThr; }
        }

        public int AvgCalcEffTr {
            get { return avgCalcEffTr; }
        }

        public uint CalcEffAvg {
            get { return calcEffAvg; }
        }

        public uint CalcEffCum {
            get { return calcEffCum; }
        }

        public uint CalcEffMax {
            get { return calcEffMax; }
        }

        public uint CalcEffMin {
            get { return calcEffMin; }
        }

        public uint CalcEffPer {
            get { return calcEffPer; }
        }

        public double CalcEffRate {
            get { return calcEffRate; }
        }

        public ushort CalcEffSpct {
            get { return calcEffSpct; }
        }

        public string CalcEffThr {
            get { return calcEffThr; }
        }

        public int CalcEffTr {
            get { return calcEffTr; }
        }

        /// <summary>
        /// Visible only to derived types and the same assembly, unlike every other accessor in the
        /// class.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }

        public ushort Cnt {
            get { return cnt; }
        }

        public ushort Index {
            get { return index; }
        }

        public uint LastCollOffset {
            get { return lastCollOffset; }
        }

        public string ModTs {
            get { return modTs; }
        }

        public string RepIntvEnd {
            get { return repIntvEnd; }
        }

        public string RepIntvStart {
            get { return repIntvStart; }
        }

        public ulong RunsAvg {
            get { return runsAvg; }
        }

        public ulong RunsCum {
            get { return runsCum; }
        }

        public ulong RunsMax {
            get { return runsMax; }
        }

        public ulong RunsMin {
            get { return runsMin; }
        }

        public ulong RunsPer {
            get { return runsPer; }
        }

        public double RunsRate {
            get { return runsRate; }
        }

        public ushort RunsSpct {
            get { return runsSpct; }
        }

        public string RunsThr {
            get { return runsThr; }
        }

        public long RunsTr {
            get { return runsTr; }
        }

        /// <summary>
        /// Appends to the inherited child list that childWriteXml later writes out. The cast throws
        /// InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the fixed element name isisTreeCalcStatsHist1d, the same name given to Meta, so
        /// written XML can be read back by the class that matches that name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "isisTreeCalcStatsHist1d", option);
        }

        /// <summary>
        /// Under WriteXmlOption.Dirty, a record that is not dirty writes nothing at all, not even
        /// its children. A dirty record still writes an element with no attributes, because every
        /// attribute is guarded by option == All; only the child elements follow. Any option value
        /// other than All or Dirty also gets a bare element plus children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            // Attributes go out in alphabetical order, and dn is written before rn, which is the
            // order LoadFromXml needs to rebuild an empty rn from dn.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffAvg", XmlConvert.ToString(avgCalcEffAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffCum", XmlConvert.ToString(avgCalcEffCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffMax", XmlConvert.ToString(avgCalcEffMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffMin", XmlConvert.ToString(avgCalcEffMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffPer", XmlConvert.ToString(avgCalcEffPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffRate", XmlConvert.ToString(avgCalcEffRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffSpct", XmlConvert.ToString(avgCalcEffSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffThr", avgCalcEffThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffTr", XmlConvert.ToString(avgCalcEffTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffAvg", XmlConvert.ToString(calcEffAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffCum", XmlConvert.ToString(calcEffCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffMax", XmlConvert.ToString(calcEffMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffMin", XmlConvert.ToString(calcEffMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffPer", XmlConvert.ToString(calcEffPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffRate", XmlConvert.ToString(calcEffRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffSpct", XmlConvert.ToString(calcEffSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffThr", calcEffThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffTr", XmlConvert.ToString(calcEffTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(index));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, the regex strips the longest prefix that ends in a
            // slash lying outside any square brackets. The balancing group d counts open brackets,
            // and (?(d)(?!)) rejects a match while any bracket is still open. For example, dn
            // "a/b/HDisisTreeCalcStats1d-5" gives "HDisisTreeCalcStats1d-5", and dn "a/x-[p/q]"
            // gives "x-[p/q]" because the inner slash is bracketed.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("runsAvg", XmlConvert.ToString(runsAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("runsCum", XmlConvert.ToString(runsCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("runsMax", XmlConvert.ToString(runsMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("runsMin", XmlConvert.ToString(runsMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("runsPer", XmlConvert.ToString(runsPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("runsRate", XmlConvert.ToString(runsRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("runsSpct", XmlConvert.ToString(runsSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("runsThr", runsThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("runsTr", XmlConvert.ToString(runsTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            // Children are written inside this element after all attributes, because XmlWriter
            // accepts attributes only before any child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the element the reader is positioned on, then, unless the
        /// element is empty, reads nested elements as child objects until this element's end tag.
        /// The reader ends on that end tag, or stays on the attributes for an empty element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // A conversion failure for any known attribute (for example "abc" for cnt, or
                // "70000" for the ushort index) leaves the field at its previous value. The raw
                // text is kept in xtraProperty instead.
                try {
                    switch (r.Name) {
                        case "avgCalcEffAvg": avgCalcEffAvg = XmlConvert.ToUInt32(r.Value); break;
                        case "avgCalcEffCum": avgCalcEffCum = XmlConvert.ToUInt32(r.Value); break;
                        case "avgCalcEffMax": avgCalcEffMax = XmlConvert.ToUInt32(r.Value); break;
                        case "avgCalcEffMin": avgCalcEffMin = XmlConvert.ToUInt32(r.Value); break;
                        case "avgCalcEffPer": avgCalcEffPer = XmlConvert.ToUInt32(r.Value); break;
                        case "avgCalcEffRate": avgCalcEffRate = XmlConvert.ToDouble(r.Value); break;
                        case "avgCalcEffSpct": avgCalcEffSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "avgCalcEffThr": avgCalcEffThr = r.Value; break;
                        case "avgCalcEffTr": avgCalcEffTr = XmlConvert.ToInt32(r.Value); break;
                        case "calcEffAvg": calcEffAvg = XmlConvert.ToUInt32(r.Value); break;
                        case "calcEffCum": calcEffCum = XmlConvert.ToUInt32(r.Value); break;
                        case "calcEffMax": calcEffMax = XmlConvert.ToUInt32(r.Value); break;
                        case "calcEffMin": calcEffMin = XmlConvert.ToUInt32(r.Value); break;
                        case "calcEffPer": calcEffPer = XmlConvert.ToUInt32(r.Value); break;
                        case "calcEffRate": calcEffRate = XmlConvert.ToDouble(r.Value); break;
                        case "calcEffSpct": calcEffSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "calcEffThr": calcEffThr = r.Value; break;
                        case "calcEffTr": calcEffTr = XmlConvert.ToInt32(r.Value); break;
                        case "childAction": childAction = r.Value; break;
                        case "cnt": cnt = XmlConvert.ToUInt16(r.Value); break;
                        case "dn": dn = r.Value; break;
                        case "index": index = XmlConvert.ToUInt16(r.Value); break;
                        case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
                        case "modTs": modTs = r.Value; break;
                        case "repIntvEnd": repIntvEnd = r.Value; break;
                        case "repIntvStart": repIntvStart = r.Value; break;
                        // Depends on dn having been read earlier in the same attribute pass. If rn
                        // is empty and dn appears after it, or dn is absent, rn is stored as the
                        // empty value. The regex is the same one WriteXml uses, so an empty rn
                        // becomes dn's last unbracketed segment.
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "runsAvg": runsAvg = XmlConvert.ToUInt64(r.Value); break;
                        case "runsCum": runsCum = XmlConvert.ToUInt64(r.Value); break;
                        case "runsMax": runsMax = XmlConvert.ToUInt64(r.Value); break;
                        case "runsMin": runsMin = XmlConvert.ToUInt64(r.Value); break;
                        case "runsPer": runsPer = XmlConvert.ToUInt64(r.Value); break;
                        case "runsRate": runsRate = XmlConvert.ToDouble(r.Value); break;
                        case "runsSpct": runsSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "runsThr": runsThr = r.Value; break;
                        case "runsTr": runsTr = XmlConvert.ToInt64(r.Value); break;
                        case "status": status = r.Value; break;
                        // Unknown attributes are kept under their name with the first character
                        // upper-cased, so "fooBar" becomes "FooBar". If Add throws, the catch
                        // below stores the value through the indexer instead.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch {
                    // Uses the indexer rather than Add, so a repeated name overwrites the stored
                    // text instead of throwing out of the attribute loop.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no separate end tag, so reading further would
            // consume the parent's nodes.
            if (isEmpty) return;
            // The first EndElement reached here is this element's own closing tag, since each
            // child's LoadFromXml consumes its content up to its own end tag before control
            // returns. Text, comments and other node types are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element) {
                    // The element name selects the concrete class, and the child is added to the
                    // list before it loads, so it is present even if its own loading throws. It is
                    // given the same handle as its parent.
                    AciBase childMo = ClassFactory.CreateObject(r.Name);
                    child.Add(childMo);
                    childMo.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from index, matching the Meta naming pattern
        /// "HDisisTreeCalcStats1d-{index}". For example, index 7 gives "HDisisTreeCalcStats1d-7".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDisisTreeCalcStats1d-{0}", index.ToString());
        }

        /// <summary>
        /// Returns the fixed text "None" regardless of state; string.Format has no placeholders to
        /// fill here.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Lists the same five privilege names that are passed separately to the Meta constructor
        /// below; the two lists are separate literals, so editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

        /// <summary>
        /// Every property meta takes the display name, the XML attribute name and the CLR type,
        /// which must agree with the field and with the XmlConvert call used for that attribute.
        /// All statistics are ReadOnly, matching the getter-only properties.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffAvgMeta = new AciPropertyMeta("AvgCalcEffAvg", "avgCalcEffAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgCalcEffCumMeta = new AciPropertyMeta("AvgCalcEffCum", "avgCalcEffCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgCalcEffMaxMeta = new AciPropertyMeta("AvgCalcEffMax", "avgCalcEffMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgCalcEffMinMeta = new AciPropertyMeta("AvgCalcEffMin", "avgCalcEffMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgCalcEffPerMeta = new AciPropertyMeta("AvgCalcEffPer", "avgCalcEffPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgCalcEffRateMeta = new AciPropertyMeta("AvgCalcEffRate", "avgCalcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgCalcEffSpctMeta = new AciPropertyMeta("AvgCalcEffSpct", "avgCalcEffSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The threshold pattern accepts a comma-separated list of up to 58 names drawn from the
        /// alternation: up to 57 entries each followed by a comma, then at most one final entry.
        /// Because both parts are optional, an empty string also matches. The same pattern is
        /// reused for calcEffThr and runsThr.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffThrMeta = new AciPropertyMeta("AvgCalcEffThr", "avgCalcEffThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgCalcEffTrMeta = new AciPropertyMeta("AvgCalcEffTr", "avgCalcEffTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffAvgMeta = new AciPropertyMeta("CalcEffAvg", "calcEffAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffCumMeta = new AciPropertyMeta("CalcEffCum", "calcEffCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffMaxMeta = new AciPropertyMeta("CalcEffMax", "calcEffMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffMinMeta = new AciPropertyMeta("CalcEffMin", "calcEffMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffPerMeta = new AciPropertyMeta("CalcEffPer", "calcEffPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffRateMeta = new AciPropertyMeta("CalcEffRate", "calcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffSpctMeta = new AciPropertyMeta("CalcEffSpct", "calcEffSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffThrMeta = new AciPropertyMeta("CalcEffThr", "calcEffThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CalcEffTrMeta = new AciPropertyMeta("CalcEffTr", "calcEffTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only metas here that pass 0u and 256u in the two slots the other
        /// properties leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only meta with AccessType.Naming, tying index to the {index} placeholder in the Meta
        /// naming pattern and to MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The timestamp pattern expects four-digit year, month 01-12 and day 00-31, then T, hours
        /// 00-23, minutes and seconds, optional three-digit fractional seconds and an optional
        /// offset written only with a plus sign. ModTs alone also lists the extra values
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsAvgMeta = new AciPropertyMeta("RunsAvg", "runsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsCumMeta = new AciPropertyMeta("RunsCum", "runsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsMaxMeta = new AciPropertyMeta("RunsMax", "runsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsMinMeta = new AciPropertyMeta("RunsMin", "runsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsPerMeta = new AciPropertyMeta("RunsPer", "runsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsRateMeta = new AciPropertyMeta("RunsRate", "runsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsSpctMeta = new AciPropertyMeta("RunsSpct", "runsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsThrMeta = new AciPropertyMeta("RunsThr", "runsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RunsTrMeta = new AciPropertyMeta("RunsTr", "runsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the class name, the XML element name and the relative-name pattern together and
        /// marks the object OutputOnly. The property array holds exactly the metas above, in the
        /// same alphabetical order WriteXml uses, so a new attribute needs a field, a meta, an
        /// entry here and branches in both WriteXml and LoadFromXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcStatsHist1d", "isisTreeCalcStatsHist1d", "HDisisTreeCalcStats1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { AvgCalcEffAvgMeta, AvgCalcEffCumMeta, AvgCalcEffMaxMeta, AvgCalcEffMinMeta, AvgCalcEffPerMeta, AvgCalcEffRateMeta, AvgCalcEffSpctMeta, AvgCalcEffThrMeta, AvgCalcEffTrMeta, CalcEffAvgMeta, CalcEffCumMeta, CalcEffMaxMeta, CalcEffMinMeta, CalcEffPerMeta, CalcEffRateMeta, CalcEffSpctMeta, CalcEffThrMeta, CalcEffTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RunsAvgMeta, RunsCumMeta, RunsMaxMeta, RunsMinMeta, RunsPerMeta, RunsRateMeta, RunsSpctMeta, RunsThrMeta, RunsTrMeta, StatusMeta });
    }
}
