/*
 * Models one statistics record: a fixed set of drop and error figures, threshold and trend values,
 * and interval timestamps, named by a numeric index and converted to and from XML. LoadFromXml
 * fills the private fields from the element's attributes, keeps any unknown or unparsable
 * attribute as raw text in xtraProperty, and then builds nested children through ClassFactory.
 * WriteXml emits the same fields as attributes and then asks the children to write themselves. The
 * public properties have only getters, so within this class the fields change only through
 * LoadFromXml. The static AciPropertyMeta fields and Meta describe each attribute's type, access
 * and allowed text.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Meta declares the class OutputOnly, and every property except status is ReadOnly, apart from
    /// index, which is Naming.
    /// </summary>
    public class CompTrnsmtdErrPktsHist15min : ManagedObject
    {
        /// <summary>
        /// Leaves the object without a parent, and all fields at their defaults until LoadFromXml
        /// runs.
        /// </summary>
        public CompTrnsmtdErrPktsHist15min() {
        }

        /// <summary>
        /// Links both ways in this order: the parent reference is stored first, then this object is
        /// added to the parent. pMo must not be null, because AddManagedObject is called on it.
        /// </summary>
        public CompTrnsmtdErrPktsHist15min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so any earlier per-field value in dirtyMask0 is replaced by the
        /// whole-object mask.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Exposed only as protected internal, unlike the public statistics getters; it is written
        /// back only under WriteXmlOption.All.
        /// </summary>
        private String childAction;
        protected internal String ChildAction { get { return childAction; } }
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value outside 0..65535, such as 70000, throws
        /// inside LoadFromXml. cnt then keeps its previous value, and the text is stored only in
        /// xtraProperty.
        /// </summary>
        private ushort cnt;
        public ushort Cnt { get {return cnt; } }
        /// <summary>
        /// The drop and error figures named Avg, Cum, Max, Min and Per are unsigned 64-bit and
        /// parsed with ToUInt64. A negative attribute such as -5 is therefore rejected and kept
        /// only as text in xtraProperty.
        /// </summary>
        private ulong dropAvg;
        public ulong DropAvg { get {return dropAvg; } }
        private ulong dropCum;
        public ulong DropCum { get {return dropCum; } }
        private ulong dropMax;
        public ulong DropMax { get {return dropMax; } }
        private ulong dropMin;
        public ulong DropMin { get {return dropMin; } }
        private ulong dropPer;
        public ulong DropPer { get {return dropPer; } }
        private double dropRate;
        public double DropRate { get {return dropRate; } }
        private ushort dropSpct;
        public ushort DropSpct { get {return dropSpct; } }
        /// <summary>
        /// Threshold values stay as raw strings. DropThrMeta describes them as a comma-separated
        /// list of threshold names, but LoadFromXml stores whatever text arrives.
        /// </summary>
        private String dropThr;
        public String DropThr { get {return dropThr; } }
        /// <summary>
        /// The Tr fields are the only signed integers here, so negative values such as -12 parse
        /// without error.
        /// </summary>
        private long dropTr;
        public long DropTr { get {return dropTr; } }
        private ulong errorAvg;
        public ulong ErrorAvg { get {return errorAvg; } }
        private ulong errorCum;
        public ulong ErrorCum { get {return errorCum; } }
        private ulong errorMax;
        public ulong ErrorMax { get {return errorMax; } }
        private ulong errorMin;
        public ulong ErrorMin { get {return errorMin; } }
        private ulong errorPer;
        public ulong ErrorPer { get {return errorPer; } }
        private double errorRate;
        public double ErrorRate { get {return errorRate; } }
        private ushort errorSpct;
        public ushort ErrorSpct { get {return errorSpct; } }
        private String errorThr;
        public String ErrorThr { get {return errorThr; } }
        private long errorTr;
        public long ErrorTr { get {return errorTr; } }
        /// <summary>
        /// The naming value: MakeRn and the name pattern in Meta both build the relative name from
        /// it.
        /// </summary>
        private ushort index;
        public ushort Index { get {return index; } }
        /// <summary>
        /// Parsed with ToUInt32; a value above 4294967295 overflows and goes to xtraProperty
        /// instead.
        /// </summary>
        private uint lastCollOffset;
        public uint LastCollOffset { get {return lastCollOffset; } }
        /// <summary>
        /// The timestamp fields are kept exactly as received; no date parsing or normalising
        /// happens in this class.
        /// </summary>
        private String modTs;
        public String ModTs { get {return modTs; } }
        private String repIntvEnd;
        public String RepIntvEnd { get {return repIntvEnd; } }
        private String repIntvStart;
        public String RepIntvStart { get {return repIntvStart; } }
        /// <summary>
        /// The mask value MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// The same single privilege that Meta lists for this class.
        /// </summary>
        public static String[] AccessPrivilege = {"admin"};

        /// <summary>
        /// Adds mo to the inherited child list without setting mo's parent, unlike the constructor
        /// that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the element name compTrnsmtdErrPktsHist15min, the same as the second name passed to
        /// Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "compTrnsmtdErrPktsHist15min", option);
        }

        /// <summary>
        /// Writes one element named localName. Attributes appear in alphabetical order, with the
        /// inherited dn, rn and status mixed in, and child elements follow them.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an object whose IsDirty is false writes nothing, not even an empty
            // element, so its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            // Every attribute below is gated on All. A dirty object written with Dirty therefore
            // produces a bare element that holds only its children's output.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropThr", this.dropThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("errorAvg", XmlConvert.ToString(this.errorAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("errorCum", XmlConvert.ToString(this.errorCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("errorMax", XmlConvert.ToString(this.errorMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("errorMin", XmlConvert.ToString(this.errorMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("errorPer", XmlConvert.ToString(this.errorPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("errorRate", XmlConvert.ToString(this.errorRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("errorSpct", XmlConvert.ToString(this.errorSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("errorThr", this.errorThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("errorTr", XmlConvert.ToString(this.errorTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // If rn is empty but dn is set, rn is derived from dn. The balancing-group pattern
            // matches the longest prefix that ends in a slash outside square brackets, and Replace
            // removes it. For dn "uni/tn-a/ap-[x/y]", the slash inside the brackets is at depth
            // one and cannot end the match, so the result is "ap-[x/y]".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            // Children must come after the attributes, because XmlWriter accepts no more
            // attributes once child content starts. The same option is passed down so that each
            // child applies its own dirty check.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        private static Dictionary<String, int> propertyIndex = null;

        /// <summary>
        /// The reader must be positioned on this object's start element. It reads attributes first,
        /// then consumes child elements up to the matching end element, so the reader is left at
        /// that end element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            // The handle, which may be null, is stored before any children are created, and the
            // same handle is passed to each child below.
            SetHandle(Acihandle);
            // Attributes are handled in document order, and each one overwrites its field, so for
            // any field the value handled last is the one kept.
            while (r.MoveToNextAttribute()) {
                // Each attribute has its own try, so a single bad value does not stop the
                // remaining attributes from loading.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "dropAvg":
                            this.dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            this.dropMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            this.dropMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            this.dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "errorAvg":
                            this.errorAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorCum":
                            this.errorCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMax":
                            this.errorMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMin":
                            this.errorMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorPer":
                            this.errorPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorRate":
                            this.errorRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "errorSpct":
                            this.errorSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "errorThr":
                            this.errorThr = r.Value;
                            break;
                        case "errorTr":
                            this.errorTr = XmlConvert.ToInt64(r.Value);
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
                            // The rn fallback reads this.dn as set so far. It derives a name only
                            // if a non-empty dn attribute came before rn, or dn was already set.
                            // Otherwise the empty value is stored unchanged.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        // Attributes this class does not model are kept as text, keyed by
                        // Utils.FirstCharUpper of the attribute name, so no input data is lost.
                        default:
                            // If Add throws, the catch below writes the same key and value through
                            // the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // Reached when a numeric parse fails or Add throws. The raw text is stored
                    // under the transformed name, and the typed field keeps whatever value it held
                    // before.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content to read, and reading further would move into
            // the parent's following nodes.
            if (isEmpty) return;
            // Read moves past the attributes into the content. Whitespace, text and comment nodes
            // are skipped, and only element nodes create children.
            while (r.Read()) {
                // The first end element reached here belongs to this object, because each child's
                // LoadFromXml consumes its own subtree.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child's type is chosen from its element name alone. The child is added to
                // the list before it loads, so it stays in the list even if its loading throws.
                AciBase managedObject = ClassFactory.CreateObject(r.Name);
                this.child.Add(managedObject);
                managedObject.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from index. For index 3 it returns
        /// "HDcompTrnsmtdErrPkts15min-3", matching the "{index}" pattern that Meta declares.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDcompTrnsmtdErrPkts15min-{0}",index.ToString());
        }

        /// <summary>
        /// Returns the constant text "None" in every case, whatever the object's fields hold.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Each meta pairs a property name with its XML attribute name and .NET type, plus access
        /// type, an optional pattern and two string arrays. Meta gathers them in the same
        /// alphabetical order that WriteXml uses.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a list of up to 58 of the listed threshold names separated by
        /// commas, with no trailing comma. The same pattern appears on ErrorThrMeta below.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only meta with Naming access; index is the single value that MakeRn puts into the
        /// relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes a four-digit year, month, day, T, hours, minutes and seconds, with
        /// an optional three-digit fraction and an optional +hh:mm offset. Only ModTsMeta also
        /// lists defaultValue and never in its first string array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property. Its pattern accepts up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class name, the XML element name and the relative-name pattern to the property
        /// metas. It lists admin as the privilege, matching AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdErrPktsHist15min","compTrnsmtdErrPktsHist15min","HDcompTrnsmtdErrPkts15min-{index}",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"},new AciPropertyMeta[] {CntMeta,DnMeta,DropAvgMeta,DropCumMeta,DropMaxMeta,DropMinMeta,DropPerMeta,DropRateMeta,DropSpctMeta,DropThrMeta,DropTrMeta,ErrorAvgMeta,ErrorCumMeta,ErrorMaxMeta,ErrorMinMeta,ErrorPerMeta,ErrorRateMeta,ErrorSpctMeta,ErrorThrMeta,ErrorTrMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});
    }
}
