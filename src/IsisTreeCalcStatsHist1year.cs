/*
 * Represents one statistics record as a managed object that can be read from and written to XML
 * attributes, and carries static metadata for each property. LoadFromXml fills the private fields
 * from an element's attributes. Attributes that are unknown or fail to parse go to xtraProperty
 * instead, and nested elements become children built through ClassFactory. WriteXml emits the same
 * fields as attributes, followed by the children. The public properties only read fields, so
 * parsing is the only way values get in. The relative name comes from index through MakeRn or the
 * Meta template, or is derived from dn when rn is empty.
 */
using System;
using System.Xml;
using System.Dynamic;
using System.Collections.Generic;


namespace Calranex.Aci {
    /// <summary>
    /// Every statistic here has a getter and no setter. A value changes only when LoadFromXml meets
    /// an attribute of the same name, which fits the OutputOnly access declared in Meta.
    /// </summary>
    public class IsisTreeCalcStatsHist1year : ManagedObject {
        #region _IsisTreeCalcStatsHist1yearConstructors_
        /// <summary>
        /// Creates a detached object with no parent. Numeric fields start at zero and string fields
        /// at null until LoadFromXml assigns them.
        /// </summary>
        public IsisTreeCalcStatsHist1year() {
        }
        /// <summary>
        /// Attaches to a parent in two steps: first record pMo as this object's parent, then
        /// register this object with pMo. pMo must not be null, because AddManagedObject is called
        /// on it directly.
        /// </summary>
        public IsisTreeCalcStatsHist1year(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion _IsisTreeCalcStatsHist1yearConstructors_
        #region _IsisTreeCalcStatsHist1yearOverride_
        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 as a whole. Any bits set earlier are replaced, not
        /// combined with it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion _IsisTreeCalcStatsHist1yearOverride_
        #region _IsisTreeCalcStatsHist1yearPrivateVars_
        /// <summary>
        /// Mask of the low four bits (0xf is binary 1111). MarkDirty copies it into dirtyMask0 in
        /// one step.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xf;
        /// <summary>
        /// Each field's type matches the XmlConvert call used for it in LoadFromXml. If an
        /// attribute fails that conversion, the field keeps its previous value and the raw text is
        /// stored in xtraProperty.
        /// </summary>
        private UInt32 avgCalcEffAvg;
        private UInt32 avgCalcEffCum;
        private UInt32 avgCalcEffMax;
        private UInt32 avgCalcEffMin;
        private UInt32 avgCalcEffPer;
        private double avgCalcEffRate;
        private UInt16 avgCalcEffSpct;
        /// <summary>
        /// Stored as raw attribute text without validation. AvgCalcEffThrMeta's pattern describes
        /// it as a comma-separated list of threshold names.
        /// </summary>
        private string avgCalcEffThr;
        /// <summary>
        /// Signed, unlike the other counters of this group. A negative attribute value such as -3
        /// parses here, whereas the UInt32 fields reject it.
        /// </summary>
        private int avgCalcEffTr;
        private UInt32 calcEffAvg;
        private UInt32 calcEffCum;
        private UInt32 calcEffMax;
        private UInt32 calcEffMin;
        private UInt32 calcEffPer;
        private double calcEffRate;
        private UInt16 calcEffSpct;
        private string calcEffThr;
        private int calcEffTr;
        /// <summary>
        /// Read and written like the other attributes but has no AciPropertyMeta in Meta's property
        /// list. Its getter is protected internal rather than public.
        /// </summary>
        private string childAction;
        private UInt16 cnt;
        /// <summary>
        /// Naming value: MakeRn and the Meta rn template both build the relative name from it. As a
        /// UInt16 it holds 0 to 65535, and a larger attribute value goes to xtraProperty.
        /// </summary>
        private UInt16 index;
        private UInt32 lastCollOffset;
        /// <summary>
        /// Timestamps are kept as text and never parsed into a date type. The matching metadata
        /// patterns describe the expected layout.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// 64-bit unsigned counters. XmlConvert.ToUInt64 rejects a leading minus sign and values
        /// above 18446744073709551615, and such text lands in xtraProperty.
        /// </summary>
        private UInt64 runsAvg;
        private UInt64 runsCum;
        private UInt64 runsMax;
        private UInt64 runsMin;
        private UInt64 runsPer;
        private double runsRate;
        private UInt16 runsSpct;
        private string runsThr;
        /// <summary>
        /// Signed 64-bit, so it can carry negative values, unlike the other runs fields.
        /// </summary>
        private Int64 runsTr;
        #endregion _IsisTreeCalcStatsHist1yearPrivateVars_
        #region _IsisTreeCalcStatsHist1yearPublicProperties_
        /// <summary>
        /// Getter only. Callers cannot change the value, and it reflects whatever LoadFromXml last
        /// parsed for avgCalcEffAvg, or zero if that attribute never appeared.
        /// </summary>
        public UInt32 AvgCalcEffAvg {
            get {
                return avgCalcEffAvg;
            }
        }

        public UInt32 AvgCalcEffCum {
            get {
                return avgCalcEffCum;
            }
        }

        public UInt32 AvgCalcEffMax {
            get {
                return avgCalcEffMax;
            }
        }

        public UInt32 AvgCalcEffMin {
            get {
                return avgCalcEffMin;
            }
        }

        public UInt32 AvgCalcEffPer {
            get {
                return avgCalcEffPer;
            }
        }

        public double AvgCalcEffRate {
            get {
                return avgCalcEffRate;
            }
        }

        public UInt16 AvgCalcEffSpct {
            get {
                return avgCalcEffSpct;
            }
        }

        public string AvgCalcEffThr {
            get {
                return avgCalcEffThr;
            }
        }

        public int AvgCalcEffTr {
            get {
                return avgCalcEffTr;
            }
        }

        public UInt32 CalcEffAvg {
            get {
                return calcEffAvg;
            }
        }

        public UInt32 CalcEffCum {
            get {
                return calcEffCum;
            }
        }

        public UInt32 CalcEffMax {
            get {
                return calcEffMax;
            }
        }

        public UInt32 CalcEffMin {
            get {
                return calcEffMin;
            }
        }

        public UInt32 CalcEffPer {
            get {
                return calcEffPer;
            }
        }

        public double CalcEffRate {
            get {
                return calcEffRate;
            }
        }

        public UInt16 CalcEffSpct {
            get {
                return calcEffSpct;
            }
        }

        public string CalcEffThr {
            get {
                return calcEffThr;
            }
        }

        public int CalcEffTr {
            get {
                return calcEffTr;
            }
        }

        /// <summary>
        /// Narrower visibility than the other properties: visible only to derived types and to code
        /// in the same assembly.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public UInt16 Cnt {
            get {
                return cnt;
            }
        }

        /// <summary>
        /// Returns the naming value that MakeRn formats into the relative name.
        /// </summary>
        public UInt16 Index {
            get {
                return index;
            }
        }

        public UInt32 LastCollOffset {
            get {
                return lastCollOffset;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }

        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }

        public UInt64 RunsAvg {
            get {
                return runsAvg;
            }
        }

        public UInt64 RunsCum {
            get {
                return runsCum;
            }
        }

        public UInt64 RunsMax {
            get {
                return runsMax;
            }
        }

        public UInt64 RunsMin {
            get {
                return runsMin;
            }
        }

        public UInt64 RunsPer {
            get {
                return runsPer;
            }
        }

        public double RunsRate {
            get {
                return runsRate;
            }
        }

        public UInt16 RunsSpct {
            get {
                return runsSpct;
            }
        }

        public string RunsThr {
            get {
                return runsThr;
            }
        }

        /// <summary>
        /// Exposes the signed 64-bit runsTr, so callers must handle negative values.
        /// </summary>
        public Int64 RunsTr {
            get {
                return runsTr;
            }
        }


        #endregion _IsisTreeCalcStatsHist1yearPublicProperties_
        
        /// <summary>
        /// Adds mo to the inherited child collection, which LoadFromXml also fills and
        /// childWriteXml writes out. The explicit cast means mo must be an AciBase at runtime, or
        /// the cast throws.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes with the fixed element name isisTreeCalcStatsHist1year, the same XML name Meta
        /// declares. option is passed through unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "isisTreeCalcStatsHist1year", option);
        }

        /// <summary>
        /// Under Dirty, a clean object writes nothing. Under All, every attribute is written. Under
        /// Dirty with a dirty object, or any other option, only the start tag, the children and the
        /// end tag appear, because each attribute line checks for All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Numbers go through XmlConvert.ToString, which uses the invariant XML form, so
            // LoadFromXml's XmlConvert parsers can read them back.
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("avgCalcEffAvg", XmlConvert.ToString(avgCalcEffAvg));
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("avgCalcEffCum", XmlConvert.ToString(avgCalcEffCum));
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("avgCalcEffMax", XmlConvert.ToString(avgCalcEffMax));
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("avgCalcEffMin", XmlConvert.ToString(avgCalcEffMin));
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("avgCalcEffPer", XmlConvert.ToString(avgCalcEffPer));
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("avgCalcEffRate", XmlConvert.ToString(avgCalcEffRate));
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("avgCalcEffSpct", XmlConvert.ToString(avgCalcEffSpct));
            // String fields are written as stored, with no conversion.
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("avgCalcEffThr", avgCalcEffThr);
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("avgCalcEffTr", XmlConvert.ToString(avgCalcEffTr));
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("calcEffAvg", XmlConvert.ToString(calcEffAvg));
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("calcEffCum", XmlConvert.ToString(calcEffCum));
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("calcEffMax", XmlConvert.ToString(calcEffMax));
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("calcEffMin", XmlConvert.ToString(calcEffMin));
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("calcEffPer", XmlConvert.ToString(calcEffPer));
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("calcEffRate", XmlConvert.ToString(calcEffRate));
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("calcEffSpct", XmlConvert.ToString(calcEffSpct));
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("calcEffThr", calcEffThr);
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("calcEffTr", XmlConvert.ToString(calcEffTr));
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("childAction", childAction);
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            // dn and status are inherited fields and are written alongside this class's own
            // values.
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("dn", dn);
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("index", XmlConvert.ToString(index));
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("modTs", modTs);
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty and dn is not, the regex strips dn up to the last slash that is
            // outside square brackets. For example, dn a/b/[c/d] yields [c/d], because the
            // balancing group d refuses any slash while a bracket is still open.
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("runsAvg", XmlConvert.ToString(runsAvg));
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("runsCum", XmlConvert.ToString(runsCum));
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("runsMax", XmlConvert.ToString(runsMax));
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("runsMin", XmlConvert.ToString(runsMin));
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("runsPer", XmlConvert.ToString(runsPer));
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("runsRate", XmlConvert.ToString(runsRate));
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("runsSpct", XmlConvert.ToString(runsSpct));
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("runsThr", runsThr);
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("runsTr", XmlConvert.ToString(runsTr));
            // Written last among the attributes, which fixes the attribute order of the output.
            if ((WriteXmlOption.All==option)) w.WriteAttributeString("status", status);
            // Children come after every attribute because XmlWriter rejects attributes once child
            // content has started. They receive the same option, so they apply the same Dirty and
            // All filtering.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        /// <summary>
        /// Expects the reader on this element's start tag. It reads all attributes, then consumes
        /// nested elements up to and including this element's end tag, leaving the reader there.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before walking attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            var empty = r.IsEmptyElement;
            // Stores the handle on this object. The same handle is also passed to every child
            // loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Each attribute has its own try, so one malformed value does not stop the rest
                // from loading.
                try {
                    switch (r.Name) {
    			        case "avgCalcEffAvg":
                            // For example, text -1 or 4294967296 makes XmlConvert.ToUInt32 throw.
                            // The catch below then keeps avgCalcEffAvg unchanged and records the
                            // text in xtraProperty.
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
    			        // dn must be read before rn for the rn case below to derive anything. If
    			        // dn comes later in the attribute list, an empty rn stays empty.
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
                            // Uses the same bracket-aware regex as WriteXml. A non-empty rn
                            // attribute is stored verbatim, and an empty one is derived from dn
                            // only when dn is already set.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
    				    default:
	                        // Any attribute without its own case is kept under the key that
	                        // Utils.FirstCharUpper makes from its name. If Add throws, the catch
	                        // writes the same entry through the indexer instead.
	                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // Conversion failures and failed Adds both end here. The indexer stores the
                    // raw text and overwrites any earlier value under that key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag to consume, so reading stops
            // after the attributes.
            if (empty) return;

            // Reads forward through this element's content, which is how the end of this element
            // is reached in the non-empty case.
            while (r.Read()) {
                // The first end tag seen at this level is taken as this element's own. That holds
                // as long as each child's LoadFromXml consumes its own end tag before returning.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if(r.NodeType != XmlNodeType.Element) continue;

                // The child type is chosen by element name. The child is added to the collection
                // before it loads, so it stays in the list even if its own loading throws.
                AciBase element = ClassFactory.CreateObject(r.Name);
                child.Add(element);
                element.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// For example, index 7 gives HDisisTreeCalcStats1year-7, matching the template in Meta.
        /// </summary>
        public override string MakeRn() {
            return String.Format("HDisisTreeCalcStats1year-{0}", index.ToString());
        }
        /// <summary>
        /// String.Format with no arguments returns the format text itself, so this always yields
        /// the literal None.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
        /// <summary>
        /// Lists the same five privileges as Meta's second array. The two are separate arrays, so
        /// editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "access-protocol-l3", 
            "admin", 
            "fabric-protocol-l3", 
            "tenant-ext-protocol-l3", 
            "tenant-protocol-l3", 
        }; 
        /// <summary>
        /// Each property meta gives the property name, the XML attribute name, the field's CLR
        /// type, a version constant and an access type. Most are ReadOnly, matching the getter-only
        /// properties. The same name pair must match the strings used in WriteXml and LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffAvgMeta = new AciPropertyMeta("AvgCalcEffAvg", "avgCalcEffAvg", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta AvgCalcEffCumMeta = new AciPropertyMeta("AvgCalcEffCum", "avgCalcEffCum", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta AvgCalcEffMaxMeta = new AciPropertyMeta("AvgCalcEffMax", "avgCalcEffMax", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta AvgCalcEffMinMeta = new AciPropertyMeta("AvgCalcEffMin", "avgCalcEffMin", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta AvgCalcEffPerMeta = new AciPropertyMeta("AvgCalcEffPer", "avgCalcEffPer", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta AvgCalcEffRateMeta = new AciPropertyMeta("AvgCalcEffRate", "avgCalcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta AvgCalcEffSpctMeta = new AciPropertyMeta("AvgCalcEffSpct", "avgCalcEffSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        /// <summary>
        /// The pattern describes up to 57 name-and-comma entries followed by an optional final
        /// name, so a list of up to 58 names. The same pattern is repeated for CalcEffThr and
        /// RunsThr.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffThrMeta = new AciPropertyMeta("AvgCalcEffThr", "avgCalcEffThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta AvgCalcEffTrMeta = new AciPropertyMeta("AvgCalcEffTr", "avgCalcEffTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta CalcEffAvgMeta = new AciPropertyMeta("CalcEffAvg", "calcEffAvg", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta CalcEffCumMeta = new AciPropertyMeta("CalcEffCum", "calcEffCum", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta CalcEffMaxMeta = new AciPropertyMeta("CalcEffMax", "calcEffMax", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta CalcEffMinMeta = new AciPropertyMeta("CalcEffMin", "calcEffMin", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta CalcEffPerMeta = new AciPropertyMeta("CalcEffPer", "calcEffPer", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta CalcEffRateMeta = new AciPropertyMeta("CalcEffRate", "calcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta CalcEffSpctMeta = new AciPropertyMeta("CalcEffSpct", "calcEffSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta CalcEffThrMeta = new AciPropertyMeta("CalcEffThr", "calcEffThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta CalcEffTrMeta = new AciPropertyMeta("CalcEffTr", "calcEffTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        /// <summary>
        /// Dn and Rn are the only metas passing 0 and 256 where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  0, 256, null, new string[] {}, new string[] { "0-4294967295" }  );
        /// <summary>
        /// The only Naming access in this list, tying index to the rn template in Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        /// <summary>
        /// The pattern describes a year-month-day date, a T, hours:minutes:seconds, optional
        /// three-digit fractional seconds and an optional +hh:mm offset. Unlike RepIntvEnd and
        /// RepIntvStart, ModTs also lists defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  0, 256, null, new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta RunsAvgMeta = new AciPropertyMeta("RunsAvg", "runsAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta RunsCumMeta = new AciPropertyMeta("RunsCum", "runsCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta RunsMaxMeta = new AciPropertyMeta("RunsMax", "runsMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta RunsMinMeta = new AciPropertyMeta("RunsMin", "runsMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta RunsPerMeta = new AciPropertyMeta("RunsPer", "runsPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta RunsRateMeta = new AciPropertyMeta("RunsRate", "runsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta RunsSpctMeta = new AciPropertyMeta("RunsSpct", "runsSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta RunsThrMeta = new AciPropertyMeta("RunsThr", "runsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }  );
        public static readonly AciPropertyMeta RunsTrMeta = new AciPropertyMeta("RunsTr", "runsTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null, null, null, new string[] {}, new string[] { "0-4294967295" }  );
        /// <summary>
        /// The only ReadWrite property here. Its pattern allows up to three comma-separated words
        /// from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" }  );
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Class-level metadata: display and XML names, the rn template built from index,
        /// OutputOnly access, the five privileges and all 36 property metas. Adding a property
        /// means adding a field, a getter, a WriteXml line, a LoadFromXml case, a meta and an entry
        /// in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcStatsHist1year", "isisTreeCalcStatsHist1year", "HDisisTreeCalcStats1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
            new string[] { }, 
            new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, 
            new AciPropertyMeta[] {
                AvgCalcEffAvgMeta, 
                AvgCalcEffCumMeta, 
                AvgCalcEffMaxMeta, 
                AvgCalcEffMinMeta, 
                AvgCalcEffPerMeta, 
                AvgCalcEffRateMeta, 
                AvgCalcEffSpctMeta, 
                AvgCalcEffThrMeta, 
                AvgCalcEffTrMeta, 
                CalcEffAvgMeta, 
                CalcEffCumMeta, 
                CalcEffMaxMeta, 
                CalcEffMinMeta, 
                CalcEffPerMeta, 
                CalcEffRateMeta, 
                CalcEffSpctMeta, 
                CalcEffThrMeta, 
                CalcEffTrMeta, 
                CntMeta, 
                DnMeta, 
                IndexMeta, 
                LastCollOffsetMeta, 
                ModTsMeta, 
                RepIntvEndMeta, 
                RepIntvStartMeta, 
                RnMeta, 
                RunsAvgMeta, 
                RunsCumMeta, 
                RunsMaxMeta, 
                RunsMinMeta, 
                RunsPerMeta, 
                RunsRateMeta, 
                RunsSpctMeta, 
                RunsThrMeta, 
                RunsTrMeta, 
                StatusMeta, 
            }
        );
    }
}
