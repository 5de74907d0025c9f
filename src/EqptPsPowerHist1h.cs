/*
 * Holds a read-only set of power statistics (a drawn group and a supplied group, each with
 * average, maximum, minimum, spct, thresholded flags and trend) plus a sample count, interval
 * bounds and a history index, and moves them between XML and a tree of managed objects. Only
 * LoadFromXml assigns the fields: it parses each attribute with XmlConvert, keeps unknown or
 * unparsable ones in xtraProperty, and then recurses into child elements built by ClassFactory.
 * WriteXml emits the same attribute names with the matching XmlConvert conversions, so its output
 * can be read back by LoadFromXml. The index is the naming key, and MakeRn and Meta's rn format
 * both build the relative name from it. When rn is absent, it is cut from dn.
 */
namespace Calranex.Aci {
    using System.Collections.Generic;
    using System.Xml;
    using System.Linq;
    
    
    /// <summary>
    ///   <para>PSU power historical data</para>
    ///   <para>A class representing the managed object in which we deals with the underneath object.</para>
    ///  </summary>
    public class EqptPsPowerHist1h : ManagedObject {
        
        /// <summary>
        ///   <para>
        ///    Constructor for the ManagedObject handling the namespace:
        ///    http://calranex.com/ns/mit/.
        ///   </para>
        /// </summary>
        public EqptPsPowerHist1h() {
        }
        
        /// <summary>
        ///   <para>
        ///    Constructor with parent for the eqPsPower under the namespace:
        ///    http://calranex.com/ns/mit/.
        ///   </para>
        /// </summary>
        public EqptPsPowerHist1h(ManagedObject pMo) {
            // The parent link is set first, and then the object adds itself to the parent's child
            // collection. When the constructor returns, the object can be reached both from its
            // parent and back to it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        ///   <para>
        ///    This method will mark all of the properties of a class along
        ///    with the parent classes to be dirty. Marking explicitly all
        ///    the properties gives the user to handle the individual
        ///    property decision.
        ///   </para>
        /// </summary>
        public override void MarkDirty() {
            // This replaces the whole of dirtyMask0 with FLD_MASK0 in one assignment, so any
            // earlier mask value is overwritten rather than combined. No property in this class
            // has a setter, so this is the only place in the file that changes the mask.
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        ///   <para>
        ///    Property #1 of eqptPsPower: The child action.
        ///   </para>
        /// </summary>
        protected internal string ChildAction {
            get {
                // Filled from the childAction attribute and written as the first attribute by
                // WriteXml. Unlike the other attributes, it has no entry in Meta's property list,
                // and it is visible only to derived classes and this assembly.
                return childAction;
            }
        }
        
        /// <summary>
        ///   <para>
        ///    Property #2 of eqptPsPower: No. of samples collected.
        ///   </para>
        /// </summary>
        public ushort Cnt {
            get {
                // Parsed with XmlConvert.ToUInt16. A negative value or one above 65535 throws, the
                // catch in LoadFromXml stores the raw text in xtraProperty, and this field keeps
                // its previous value.
                return cnt;
            }
        }
        
        /// <summary>
        ///   <para>
        ///    Property #3 of eqptPsPower: Average utility drawn power.
        ///   </para>
        /// </summary>
        public double DrawnAvg {
            get {
                // Parsed and written with XmlConvert, which uses invariant formatting. A value
                // such as "1.5e3" reads the same under any culture, and "INF", "-INF" and "NaN"
                // round-trip through WriteXml and LoadFromXml.
                return drawnAvg;
            }
        }
        
        /// <summary>
        ///   <para>
        ///    Property #4 of eqptPsPower: Maximum utility drawn power.
        ///   </para>
        /// </summary>
        public double DrawnMax {
            get {
                return drawnMax;
            }
        }
        
        /// <summary>
        ///   <para>
        ///    Property #5 of eqptPsPower: Minimum utility drawn power.
        ///   </para>
        /// </summary>
        public double DrawnMin {
            get {
                return drawnMin;
            }
        }
        
        /// <summary>
        ///   <para>
        ///    Property #6 of eqptPsPower: Utility drawn power spct.
        ///   </para>
        /// </summary>
        public ushort DrawnSpct {
            // Read with XmlConvert.ToUInt16, like Cnt, so it follows the same 0 to 65535 rule and
            // the same fallback to xtraProperty.
            get {
                return drawnSpct;
            }
        }
        
        /// <summary>
        ///   <para>
        ///    Property #7 of eqptPsPower: Utility drawn power thresholded flags.
        ///   </para>
        /// </summary>
        public string DrawnThr {
            get {
                // Stored exactly as received. DrawnThrMeta describes the value as a
                // comma-separated list of flag names, but LoadFromXml does not check it against
                // that pattern.
                return drawnThr;
            }
        }
        
        /// <summary>
        ///   <para>
        ///    Property #8 of eqptPsPower: Utility drawn power trend.
        ///   </para>
        /// </summary>
        public double DrawnTr {
            get {
                return drawnTr;
            }
        }
        
        /// <summary>
        ///   <para>
        ///    Property #9 of eqptPsPower: History record index
        ///   </para>
        /// </summary>
        public ushort Index {
            get {
                // This is the only property whose metadata uses the Naming access type. MakeRn
                // builds the relative name from it, so two records with the same index under one
                // parent get the same rn.
                return index;
            }
        }
        
        /// <summary>
        ///   <para>
        ///    Property #10 of eqptPsPower: Collection offset from start of current interval.
        ///   </para>
        /// </summary>
        public uint LastCollOffset {
            get {
                // Read with XmlConvert.ToUInt32, so it accepts values up to 4294967295 before the
                // catch fallback applies.
                return lastCollOffset;
            }
        }
        
        /// <summary>
        ///   <para>
        ///    Property #11 of eqptPsPower: Last update timestamp
        ///   </para>
        /// </summary>
        public string ModTs {
            get {
                // Kept as a raw string rather than parsed into a date. Besides a timestamp, it can
                // therefore hold the named values listed in ModTsMeta.
                return modTs;
            }
        }
        
        /// <summary>
        ///   <para>
        ///    Property #12 of eqptPsPower: Reporting end time
        ///   </para>
        /// </summary>
        public string RepIntvEnd {
            get {
                // Like ModTs, this is kept verbatim and is not checked against RepIntvEndMeta's
                // timestamp pattern.
                return repIntvEnd;
            }
        }
        
        /// <summary>
        ///   <para>
        ///    Property #13 of eqptPsPower: Reporting start time
        ///   </para>
        /// </summary>
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }
        
        /// <summary>
        ///   <para>
        ///    Property #15 of eqptPsPower: Average utility supplied power.
        ///   </para>
        /// </summary>
        public double SuppliedAvg {
            get {
                // The supplied group (average, maximum, minimum, spct, thresholded flags and
                // trend) uses the same types and the same XmlConvert handling as the drawn group.
                return suppliedAvg;
            }
        }
        
        /// <summary>
        ///   <para>
        ///    Property #16 of eqptPsPower: Maximum utility supplied power.
        ///   </para>
        /// </summary>
        public double SuppliedMax {
            get {
                return suppliedMax;
            }
        }
        
        /// <summary>
        ///   <para>
        ///    Property #17 of eqptPsPower: Minimum utility supplied power.
        ///   </para>
        /// </summary>
        public double SuppliedMin {
            get {
                return suppliedMin;
            }
        }
        
        /// <summary>
        ///   <para>
        ///    Property #18 of eqptPsPower: Utility supplied power spct.
        ///   </para>
        /// </summary>
        public ushort SuppliedSpct {
            get {
                return suppliedSpct;
            }
        }
        
        /// <summary>
        ///   <para>
        ///    Property #19 of eqptPsPower: Utility supplied power thresholded flags.
        ///   </para>
        /// </summary>
        public string SuppliedThr {
            get {
                return suppliedThr;
            }
        }
        
        /// <summary>
        ///   <para>
        ///    Property #20 of eqptPsPower: Utility supplied power trend.
        ///   </para>
        /// </summary>
        public double SuppliedTr {
            get {
                return suppliedTr;
            }
        }
        
        /// <summary>
        ///   <para>
        ///    Used to add a child to this class. Added children will be
        ///    included to the dn of the parent class.
        ///   </para>
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Only appends to the child collection. Unlike the parent-taking constructor, it does
            // not set this object as the child's parent.
            this.child.Add(mo);
        }
        
        /// <summary>
        ///   <para>
        ///    Writes the XML notation of the given class in string format
        ///    regarding the filtering.
        ///   </para>
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Fixes the element name to the lower-case class name that also appears in Meta, then
            // defers all work to the overload below.
            this.WriteXml(w, "eqptPsPowerHist1h", option);
        }
        
        /// <summary>
        ///   <para>
        ///    Writes the XML notation of the given class in string format
        ///    regarding the filtering.
        ///   </para>
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // When only dirty content is requested and this object is not dirty, nothing is
            // written, not even the children.
            if (((option == WriteXmlOption.Dirty)
                        && !this.IsDirty())) {
                return;
            }
            // XmlWriter accepts attributes only between the start tag and the first child content.
            // All attributes must therefore be written before childWriteXml runs.
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                // Every attribute is gated on the All option. With any other option the element is
                // written with no attributes, and only its children and the end tag follow.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert.ToString is paired with the XmlConvert.To* calls in LoadFromXml, so
                // numbers are written in a form that parses back to the same value.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("drawnAvg", System.Xml.XmlConvert.ToString(this.drawnAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("drawnMax", System.Xml.XmlConvert.ToString(this.drawnMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("drawnMin", System.Xml.XmlConvert.ToString(this.drawnMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("drawnSpct", System.Xml.XmlConvert.ToString(this.drawnSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("drawnThr", this.drawnThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("drawnTr", System.Xml.XmlConvert.ToString(this.drawnTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty but dn is set, the regex deletes the longest leading part of dn
                // that ends in '/' with balanced square brackets, leaving the last segment. For
                // example, dn "a/b/HDeqptPsPower1h-3" gives "HDeqptPsPower1h-3", and "a/x[p/q]"
                // gives "x[p/q]", because the slash inside the brackets cannot end the match.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && (string.IsNullOrEmpty(this.dn) != true) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("suppliedAvg", System.Xml.XmlConvert.ToString(this.suppliedAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("suppliedMax", System.Xml.XmlConvert.ToString(this.suppliedMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("suppliedMin", System.Xml.XmlConvert.ToString(this.suppliedMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("suppliedSpct", System.Xml.XmlConvert.ToString(this.suppliedSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("suppliedThr", this.suppliedThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("suppliedTr", System.Xml.XmlConvert.ToString(this.suppliedTr));
            }
            // Children are written after all attributes and are passed the same option, so the
            // Dirty filtering applies to each child on its own.
            this.childWriteXml(w, option);
            // Closes the element opened above. When the early return is skipped, each call writes
            // exactly one balanced element.
            w.WriteEndElement();
        }
        
        /// <summary>
        ///   <para>
        ///    Sets the array from the XML nodes and attribute based on the
        ///    given source and parent handler.
        ///   </para>
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop because, once the reader sits on an attribute
            // node, IsEmptyElement reports false. Checking it later would make a self-closing
            // element look as if it had content.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Each attribute gets its own try block, so one bad value affects only that attribute
            // and the rest are still read.
            while (r.MoveToNextAttribute()) {
                try {
                    {
                        var switchExpr4 = r.Name;
                        switch(switchExpr4) {
                            case "childAction":
                            this.childAction = r.Value;
                            break;
                            case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                            case "dn":
                            // The rn case below derives its value from dn, so dn must already be
                            // set when rn is read. WriteXml emits dn before rn, so its own output
                            // meets this order.
                            this.dn = r.Value;
                            break;
                            case "drawnAvg":
                            this.drawnAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                            case "drawnMax":
                            this.drawnMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                            case "drawnMin":
                            this.drawnMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                            case "drawnSpct":
                            this.drawnSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                            case "drawnThr":
                            this.drawnThr = r.Value;
                            break;
                            case "drawnTr":
                            this.drawnTr = System.Xml.XmlConvert.ToDouble(r.Value);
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
                            // An empty rn attribute is replaced by the last segment of dn, using
                            // the same regex as WriteXml. If rn arrives before dn, or dn is empty,
                            // the empty value is kept as is.
                            this.rn = (string.IsNullOrEmpty(r.Value) && (string.IsNullOrEmpty(this.dn) != true) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                            case "status":
                            this.status = r.Value;
                            break;
                            case "suppliedAvg":
                            this.suppliedAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                            case "suppliedMax":
                            this.suppliedMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                            case "suppliedMin":
                            this.suppliedMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                            case "suppliedSpct":
                            this.suppliedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                            case "suppliedThr":
                            this.suppliedThr = r.Value;
                            break;
                            case "suppliedTr":
                            this.suppliedTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                            default:
                            // Any attribute this class does not model is stored in xtraProperty,
                            // keyed by the name Utils.FirstCharUpper returns for the attribute
                            // name.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch {
                    // Any attribute whose value fails to convert, for example a number beyond the
                    // ushort range of 0 to 65535 or a non-numeric value in a double field, is kept
                    // as a string in xtraProperty under its capitalized name. The field itself
                    // keeps its previous value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no separate end tag, so returning here
            // leaves the reader where the caller expects it.
            if (isEmptyElement) {
                return;
            }
            // Read moves the reader off the last attribute to the element's content. The loop then
            // walks the direct children until it reaches the matching end tag.
            while (r.Read()) {
                // Child elements consume their own end tags in their recursive LoadFromXml calls.
                // The first end tag seen at this level is therefore this element's own.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // The child type is chosen from the element name alone, and each child gets a new
                // object from ClassFactory.
                AciBase node = ClassFactory.CreateObject(r.Name);
                // The child is added to the collection before it is loaded, so the collection
                // keeps document order even if loading the child ends early.
                this.child.Add(node);
                // The recursive call reads the child's attributes and its whole subtree with the
                // same handle, and it returns with the reader on the child's end tag.
                node.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        ///   <para>
        ///    Used internally for making the RN inside the class. This method    will
        ///    make the RN regarding the key naming properties of the class.
        ///   </para>
        /// </summary>
        public override string MakeRn() {
            // Joins the fixed prefix and the decimal index. For example, index 3 gives
            // "HDeqptPsPower1h-3", which matches the "HDeqptPsPower1h-{index}" format in Meta.
            return string.Format("HDeqptPsPower1h-{0}", this.index.ToString());
        }
        
        /// <summary>
        ///   <para>
        ///    Used internally for making the PDN inside the class. This
        ///    method will make the PDN regarding the key naming properties
        ///    of the class.
        ///   </para>
        /// </summary>
        public string MakePDn() {
            // Returns the constant text "None" whatever the object's state, because the format
            // string has no placeholders.
            return string.Format("None");
        }
        
        /// <summary>
        /// Lists the same three privilege names as Meta. This array is public and not readonly, but
        /// it is a separate array from the one inside Meta, so replacing or editing it does not
        /// change Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "access-equipment", "admin", "fabric-equipment" };
        
        /// <summary>
        /// Marked ReadOnly, like every property meta here except Index (Naming) and Status
        /// (ReadWrite). The declared type typeof(ushort) matches the cnt field and its ToUInt16
        /// parsing.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {
                        "0-4294967295",
                    });
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {
                        "0-4294967295",
                    });
        
        public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {
                        "0-4294967295",
                    });
        
        public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {
                        "0-4294967295",
                    });
        
        public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {
                        "0-4294967295",
                    });
        
        public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {
                        "0-4294967295",
                    });
        
        /// <summary>
        /// The pattern allows zero to 57 flag names, each followed by a comma, and then at most one
        /// more name without a comma. An empty string therefore also matches.
        /// </summary>
        public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {
                        "0-4294967295",
                    });
        
        public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {
                        "0-4294967295",
                    });
        
        /// <summary>
        /// This is the only property meta with the Naming access type. It ties Index to the {index}
        /// placeholder in Meta's rn format.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] {
                        "0-4294967295",
                    });
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {
                        "0-4294967295",
                    });
        
        /// <summary>
        /// The pattern expects a date, a 'T', hours, minutes and seconds, with optional three-digit
        /// fractional seconds and an optional offset that starts with '+'. The first string array
        /// adds the named values defaultValue and never, which the two interval metas leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                            "defaultValue",
                            "never",
                        }, new string[] {
                            "0-4294967295",
                        });
        
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but with no named values, and so does
        /// RepIntvStartMeta.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {
                        "0-4294967295",
                    });
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {
                        "0-4294967295",
                    });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {
                        "0-4294967295",
                    });
        
        /// <summary>
        /// Status is the only property in this list with ReadWrite access. Its pattern allows a
        /// comma-separated list of created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {
                        "0-4294967295",
                    });
        
        public static readonly AciPropertyMeta SuppliedAvgMeta = new AciPropertyMeta("SuppliedAvg", "suppliedAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {
                        "0-4294967295",
                    });
        
        public static readonly AciPropertyMeta SuppliedMaxMeta = new AciPropertyMeta("SuppliedMax", "suppliedMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {
                        "0-4294967295",
                    });
        
        public static readonly AciPropertyMeta SuppliedMinMeta = new AciPropertyMeta("SuppliedMin", "suppliedMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {
                        "0-4294967295",
                    });
        
        public static readonly AciPropertyMeta SuppliedSpctMeta = new AciPropertyMeta("SuppliedSpct", "suppliedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {
                        "0-4294967295",
                    });
        
        /// <summary>
        /// Uses the same flag-name pattern as DrawnThrMeta, so the two threshold properties accept
        /// the same set of values.
        /// </summary>
        public static readonly AciPropertyMeta SuppliedThrMeta = new AciPropertyMeta("SuppliedThr", "suppliedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {
                        "0-4294967295",
                    });
        
        public static readonly AciPropertyMeta SuppliedTrMeta = new AciPropertyMeta("SuppliedTr", "suppliedTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {
                        "0-4294967295",
                    });
        
        /// <summary>
        /// The metadata for the whole object, with OutputOnly access. It holds the rn format keyed
        /// on index, the same privilege names as AccessPrivilege, and 21 property metas in the same
        /// order WriteXml emits them, excluding childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptPsPowerHist1h", "eqptPsPowerHist1h", "HDeqptPsPower1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {
                        "access-equipment",
                        "admin",
                        "fabric-equipment",
                    }, new AciPropertyMeta[] {
                        EqptPsPowerHist1h.CntMeta,
                        EqptPsPowerHist1h.DnMeta,
                        EqptPsPowerHist1h.DrawnAvgMeta,
                        EqptPsPowerHist1h.DrawnMaxMeta,
                        EqptPsPowerHist1h.DrawnMinMeta,
                        EqptPsPowerHist1h.DrawnSpctMeta,
                        EqptPsPowerHist1h.DrawnThrMeta,
                        EqptPsPowerHist1h.DrawnTrMeta,
                        EqptPsPowerHist1h.IndexMeta,
                        EqptPsPowerHist1h.LastCollOffsetMeta,
                        EqptPsPowerHist1h.ModTsMeta,
                        EqptPsPowerHist1h.RepIntvEndMeta,
                        EqptPsPowerHist1h.RepIntvStartMeta,
                        EqptPsPowerHist1h.RnMeta,
                        EqptPsPowerHist1h.StatusMeta,
                        EqptPsPowerHist1h.SuppliedAvgMeta,
                        EqptPsPowerHist1h.SuppliedMaxMeta,
                        EqptPsPowerHist1h.SuppliedMinMeta,
                        EqptPsPowerHist1h.SuppliedSpctMeta,
                        EqptPsPowerHist1h.SuppliedThrMeta,
                        EqptPsPowerHist1h.SuppliedTrMeta,
                    });
        
        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml. The string fields stay null
        /// until their attribute has been read.
        /// </summary>
        private string childAction;

        private ushort cnt;

        private double drawnAvg;

        private double drawnMax;

        private double drawnMin;

        private ushort drawnSpct;

        private string drawnThr;

        private double drawnTr;

        /// <summary>
        /// The naming key used by MakeRn. It stays 0 until an index attribute is loaded, so an
        /// object that has not been loaded makes the rn "HDeqptPsPower1h-0".
        /// </summary>
        private ushort index;

        private uint lastCollOffset;

        private string modTs;

        private string repIntvEnd;

        private string repIntvStart;

        private double suppliedAvg;

        private double suppliedMax;

        private double suppliedMin;

        private ushort suppliedSpct;

        private string suppliedThr;

        private double suppliedTr;

        /// <summary>
        /// The value MarkDirty copies into dirtyMask0 when it marks the object dirty.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        private static Dictionary<string, int> propertyIndex = null;
    }
}
