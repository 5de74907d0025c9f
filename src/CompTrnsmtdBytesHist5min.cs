/*
 * Models one read-only statistics record with counters, interval timestamps, usage figures and a
 * threshold string, all held as private fields that only LoadFromXml fills. LoadFromXml reads them
 * from an element's attributes, keeps unknown or unconvertible ones as text in the inherited
 * xtraProperty, and then builds child objects through ClassFactory. WriteXml emits the same
 * attributes plus the inherited dn, rn and status, then the children. MakeRn uses index, and the
 * static meta objects describe the same properties. Fields therefore hold defaults until
 * LoadFromXml has run, and WriteXml or MakeRn called before it emits zeros or nulls.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    public class CompTrnsmtdBytesHist5min : ManagedObject {        
    #region properties

        /// <summary>
        /// Stored as raw text, unlike the numeric fields, so any value is accepted on load.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong usageAvg;
        private ulong usageMax;
        private ulong usageMin;
        private ushort usageSpct;
        private string usageThr;
        private long usageTr;

    #endregion

        /// <summary>
        /// Holds the same single privilege that the Meta declaration passes as its privilege list.
        /// </summary>
        public static string[] AccessPrivilege = {"admin",};



     #region constructors
    public CompTrnsmtdBytesHist5min() {

    }

    /// <summary>
    /// Links both ways, setting this object's parent and registering it among the parent's
    /// children, so the parent's own child output can include it.
    /// </summary>
    public CompTrnsmtdBytesHist5min(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
 #endregion

    /// <summary>
    /// Sets the low four bits of the mask at once, so IsDirty, which the Dirty write option checks,
    /// can report this object as changed.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

        private const uint FLD_MASK0 = 15u;
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public ushort Cnt {
            get {
                return cnt;
            } 
        }

        public ushort Index {
            get {
                return index;
            } 
        }

        public uint LastCollOffset {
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

        public ulong UsageAvg {
            get {
                return usageAvg;
            } 
        }

        public ulong UsageMax {
            get {
                return usageMax;
            } 
        }

        public ulong UsageMin {
            get {
                return usageMin;
            } 
        }

        public ushort UsageSpct {
            get {
                return usageSpct;
            } 
        }

        public string UsageThr {
            get {
                return usageThr;
            } 
        }

        public long UsageTr {
            get {
                return usageTr;
            } 
        }

        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Supplies the default element name, which matches the XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "compTrnsmtdBytesHist5min", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an unchanged object writes nothing, not even its children.
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
        // Every attribute is gated on All, so the Dirty option on a dirty object writes an empty
        // element that holds only its children.
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvStart", repIntvStart);
        }
        if(option == WriteXmlOption.All) {
            // When rn is empty but dn is set, rn is derived by removing dn's longest prefix that
            // ends in a slash outside square brackets. The balancing group d counts open brackets,
            // and the conditional fails while any are open. For example,
            // "uni/x-[a/b]/HDcompTrnsmtdBytes5min-3" becomes "HDcompTrnsmtdBytes5min-3", because
            // the slash inside the brackets cannot end the prefix. A dn with no such slash is
            // written back unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("usageAvg", System.Xml.XmlConvert.ToString(usageAvg));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("usageMax", System.Xml.XmlConvert.ToString(usageMax));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("usageMin", System.Xml.XmlConvert.ToString(usageMin));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("usageSpct", System.Xml.XmlConvert.ToString(usageSpct));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("usageThr", usageThr);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("usageTr", System.Xml.XmlConvert.ToString(usageTr));
        }
        // Children go after all attributes, because XmlWriter cannot add attributes once child
        // content has begun.
        childWriteXml(w, option);
            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            #pragma warning disable 168
            // Must be captured before the attribute loop, since once the reader is positioned on
            // an attribute, IsEmptyElement reports false.
            var nodeSet = r.IsEmptyElement;
            SetHandle(Acihandle);
            #pragma warning restore 168
            
            // Each attribute is converted with the XmlConvert parser matching its field type, and
            // names not listed fall through to xtraProperty under their first-letter-uppercased
            // name.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "cnt":
                        // A value outside 0 to 65535 throws here and is routed to the catch below.
                        cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "index":
                        index = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lastCollOffset":
                        lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "repIntvEnd":
                        repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        repIntvStart = r.Value;
                        break;
                    case "rn":
                        // Deriving from dn works only when dn was read earlier in attribute order.
                        // If rn comes first and is empty, dn may still be null, and rn then stays
                        // empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "usageAvg":
                        usageAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usageMax":
                        usageMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usageMin":
                        usageMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usageSpct":
                        usageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "usageThr":
                        usageThr = r.Value;
                        break;
                    case "usageTr":
                        // Unlike the other usage figures, this one is signed, so negative values
                        // such as "-12" load.
                        usageTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    default:
                        // Keeps attributes this class has no field for, so their values are not
                        // lost.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception) {
                    // An attribute whose value fails to convert, such as a cnt above 65535 or a
                    // non-numeric usageAvg, is kept as text in xtraProperty instead of aborting
                    // the load, and the typed field keeps its earlier value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // An empty element has no child nodes and no end tag, so reading further would consume
            // the following sibling's nodes.
            if(nodeSet) {
                return;
            }
            // If each child's LoadFromXml reads through its own end tag, as this method does, then
            // the first EndElement met here closes this element and ends the load.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // Creates the child type from the element name and adds it before it loads, so it
                // is held even if its loading stops partway.
                AciBase _child = ClassFactory.CreateObject(r.Name);
                child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// Builds the relative name from index alone, for example index 7 gives
        /// "HDcompTrnsmtdBytes5min-7", matching the naming pattern in Meta.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDcompTrnsmtdBytes5min-{0}", index.ToString());
        }

        /// <summary>
        /// Returns the constant text "None" whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }


     #region meta             
        /// <summary>
        /// Each property meta pairs the property name and XML attribute name with the field's type,
        /// access kind, optional length bounds, validation pattern and named constants.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] { "0-4294967295" });

        /// <summary>
        /// Marked Naming, index is the only property that appears in the relative-name pattern.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

        /// <summary>
        /// Accepts forms such as "2000-01-31T23:59:59.123+05:30", where the milliseconds and offset
        /// are optional; "never" is listed as a named constant.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] { "defaultValue", "never" }, new[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] { "0-4294967295" });

        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, such as
        /// "created,modified". The pattern can also match an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

        /// <summary>
        /// Allows a comma-separated list of up to 58 threshold names: at most 57 followed by a
        /// comma, then one optional final name.
        /// </summary>
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] { "0-4294967295" });

        /// <summary>
        /// Lists the property metas in the order WriteXml emits the matching attributes.
        /// childAction, which WriteXml also writes, has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdBytesHist5min", "compTrnsmtdBytesHist5min", "HDcompTrnsmtdBytes5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new[] { "admin" }, new[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta }); 
        #endregion

    } // End of class CompTrnsmtdBytesHist5min

} // End of namespace Calranex.Aci
