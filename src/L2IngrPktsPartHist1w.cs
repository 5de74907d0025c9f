/*
 * Holds one weekly partition history record of incoming packet counters, split into drop, flood,
 * multicast and unicast groups plus count, index, node and collection-interval values, and moves
 * it between this object and XML. The private fields are filled only by LoadFromXml. It maps each
 * known attribute onto a typed field, sends unknown or unparsable attributes to xtraProperty, and
 * then builds child objects through ClassFactory from nested elements. WriteXml writes the same
 * attribute names in alphabetical order and then hands nested children to childWriteXml. MakeRn
 * builds the relative name from index and nodeId, following the template in Meta. The static
 * AciPropertyMeta fields and the Meta field describe each attribute's type, access kind and
 * accepted pattern.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Incoming Packet Stats 1 Week Partition History
    /// </summary>
    public class L2IngrPktsPartHist1w : ManagedObject {
        /// <summary>
        /// Read from the childAction attribute and written back only under WriteXmlOption.All.
        /// Unlike the other attributes this class writes, it has no AciPropertyMeta entry in Meta's
        /// property list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a loaded value above 65535 or below zero throws
        /// inside LoadFromXml. The text then goes to xtraProperty instead of this field.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The drop group has nine fields, and the flood, multicast and unicast groups below have
        /// the same layout. There are five ulong counters (Avg, Cum, Max, Min, Per) parsed with
        /// ToUInt64, a double rate, a ushort suspect count, a raw threshold string and a long
        /// trend. Only the trend can hold a negative value, since it is parsed with ToInt64.
        /// </summary>
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Stored verbatim without any parsing, so any text loads here. DropThrMeta carries the
        /// pattern for a comma-separated list of threshold tokens, such as maxCrit,avgWarn.
        /// </summary>
        private string dropThr;
        private long dropTr;
        /// <summary>
        /// Flood counters use the same nine-field layout and parsing as the drop group. Their
        /// attribute names are the group prefix plus the suffix, for example floodAvg or floodTr.
        /// </summary>
        private ulong floodAvg;
        private ulong floodCum;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        /// <summary>
        /// The first of the two naming values. MakeRn places it right after the HDl2IngrPktsPart1w-
        /// prefix, and IndexMeta marks it AccessType.Naming. ToUInt16 limits a loaded value to
        /// 0..65535.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Parsed with ToUInt32, so a loaded value must fit 0..4294967295 or it is diverted to
        /// xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as the raw attribute text. Nothing here turns it into a date, so WriteXml emits
        /// exactly the characters that were read.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Multicast counters follow the same nine-field layout as the drop group, with attribute
        /// names prefixed multicast.
        /// </summary>
        private ulong multicastAvg;
        private ulong multicastCum;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        /// <summary>
        /// The second naming value, placed after the literal -node- in MakeRn. It is parsed with
        /// ToUInt32.
        /// </summary>
        private uint nodeId;
        /// <summary>
        /// The interval end and start values are stored as raw strings like modTs. Their expected
        /// shape is only described by RepIntvEndMeta and RepIntvStartMeta, not checked here.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Unicast counters are the last group with the same nine-field layout, under attribute
        /// names prefixed unicast.
        /// </summary>
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0. With 15 (binary 1111), the four lowest bits
        /// are set in one step.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public L2IngrPktsPartHist1w() {
        }
        
        /// <summary>
        /// Primary constructor.
        /// </summary>
        public L2IngrPktsPartHist1w(ManagedObject pMo) {
            // The parent link is set before this object registers itself with the parent. A null
            // pMo cannot get through this constructor, because calling AddManagedObject on a null
            // reference throws NullReferenceException.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns FLD_MASK0 instead of OR-ing it in, so any other bits of dirtyMask0 are replaced.
        /// WriteXml with WriteXmlOption.Dirty consults IsDirty before writing anything for this
        /// object.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// A string representing the child action.
        /// </summary>
        protected internal string ChildAction {
            // Declared protected internal, so only this assembly and derived classes can read it.
            // Like every property in this class it has no setter.
            get { return childAction; }
        }

        /// <summary>
        /// Count
        /// </summary>
        public ushort Cnt {
            // The property values are set only by LoadFromXml, and no code in this class changes
            // them afterwards. On a freshly constructed object every numeric getter returns 0 and
            // every string getter returns null.
            get { return cnt; }
        }

        /// <summary>
        /// Average
        /// </summary>
        public ulong DropAvg {
            get { return dropAvg; }
        }

        /// <summary>
        /// Cumulative
        /// </summary>
        public ulong DropCum {
            get { return dropCum; }
        }

        /// <summary>
        /// Maximum
        /// </summary>
        public ulong DropMax {
            get { return dropMax; }
        }

        /// <summary>
        /// Minimum
        /// </summary>
        public ulong DropMin {
            get { return dropMin; }
        }

        /// <summary>
        /// Periodic
        /// </summary>
        public ulong DropPer {
            get { return dropPer; }
        }

        /// <summary>
        /// Rate
        /// </summary>
        public double DropRate {
            // Returns the double parsed from dropRate. It may be infinity or NaN if the loaded
            // text was INF, -INF or NaN.
            get { return dropRate; }
        }

        /// <summary>
        /// Suspect Count
        /// </summary>
        public ushort DropSpct {
            get { return dropSpct; }
        }

        /// <summary>
        /// Threshold Type 'Stats Only, N/A, Counter, One Shot Raise, One Shot Clear, Standing Raise, Standing Clear, One Shot Transition, Standing Transition, Period End Raise, Period End Clear, Period End Transition, One Shot AddClear, One Shot Rising, One Shot Falling, One Shot Transition Update, Standing Leak'
        /// </summary>
        public string DropThr {
            // Returns the threshold text exactly as loaded. It is null if the element had no
            // dropThr attribute.
            get { return dropThr; }
        }

        /// <summary>
        /// Trend
        /// </summary>
        public long DropTr {
            // The only signed counter in the drop group. A loaded value of -5 comes back as -5.
            get { return dropTr; }
        }

        /// <summary>
        /// Average
        /// </summary>
        public ulong FloodAvg {
            get { return floodAvg; }
        }

        /// <summary>
        /// Cumulative
        /// </summary>
        public ulong FloodCum {
            get { return floodCum; }
        }

        /// <summary>
        /// Maximum
        /// </summary>
        public ulong FloodMax {
            get { return floodMax; }
        }

        /// <summary>
        /// Minimum
        /// </summary>
        public ulong FloodMin {
            get { return floodMin; }
        }

        /// <summary>
        /// Periodic
        /// </summary>
        public ulong FloodPer {
            get { return floodPer; }
        }

        /// <summary>
        /// Rate
        /// </summary>
        public double FloodRate {
            // Same source and special-value behavior as DropRate, read from the floodRate
            // attribute.
            get { return floodRate; }
        }

        /// <summary>
        /// Suspect Count
        /// </summary>
        public ushort FloodSpct {
            get { return floodSpct; }
        }

        /// <summary>
        /// Threshold Type 'Stats Only, N/A, Counter, One Shot Raise, One Shot Clear, Standing Raise, Standing Clear, One Shot Transition, Standing Transition, Period End Raise, Period End Clear, Period End Transition, One Shot AddClear, One Shot Rising, One Shot Falling, One Shot Transition Update, Standing Leak'
        /// </summary>
        public string FloodThr {
            get { return floodThr; }
        }

        /// <summary>
        /// Trend
        /// </summary>
        public long FloodTr {
            get { return floodTr; }
        }

        /// <summary>
        /// Reporting Intervals
        /// </summary>
        public ushort Index {
            // Returns the naming value that MakeRn puts first. Together with NodeId it forms the
            // relative name.
            get { return index; }
        }

        /// <summary>
        /// Number of collections during this interval
        /// </summary>
        public uint LastCollOffset {
            // Returns the uint parsed from lastCollOffset, or 0 if that attribute was absent or
            // failed to parse on the first load.
            get { return lastCollOffset; }
        }

        /// <summary>
        /// Time when the object was last modified. It is local to the system or does it follow DST if it is turned on
        /// </summary>
        public string ModTs {
            // Returns the raw modification-time text, or null if the attribute was never loaded.
            get { return modTs; }
        }

        /// <summary>
        /// Average
        /// </summary>
        public ulong MulticastAvg {
            get { return multicastAvg; }
        }

        /// <summary>
        /// Cumulative
        /// </summary>
        public ulong MulticastCum {
            get { return multicastCum; }
        }

        /// <summary>
        /// Maximum
        /// </summary>
        public ulong MulticastMax {
            get { return multicastMax; }
        }

        /// <summary>
        /// Minimum
        /// </summary>
        public ulong MulticastMin {
            get { return multicastMin; }
        }

        /// <summary>
        /// Periodic
        /// </summary>
        public ulong MulticastPer {
            get { return multicastPer; }
        }

        /// <summary>
        /// Rate
        /// </summary>
        public double MulticastRate {
            // Same special-value behavior as the other rate getters, read from the multicastRate
            // attribute.
            get { return multicastRate; }
        }

        /// <summary>
        /// Suspect Count
        /// </summary>
        public ushort MulticastSpct {
            get { return multicastSpct; }
        }

        /// <summary>
        /// Threshold Type 'Stats Only, N/A, Counter, One Shot Raise, One Shot Clear, Standing Raise, Standing Clear, One Shot Transition, Standing Transition, Period End Raise, Period End Clear, Period End Transition, One Shot AddClear, One Shot Rising, One Shot Falling, One Shot Transition Update, Standing Leak'
        /// </summary>
        public string MulticastThr {
            get { return multicastThr; }
        }

        /// <summary>
        /// Trend
        /// </summary>
        public long MulticastTr {
            get { return multicastTr; }
        }

        /// <summary>
        /// Reporting Node ID
        /// </summary>
        public uint NodeId {
            // Returns the second naming value. For an index of 2 and a node of 101, MakeRn gives
            // HDl2IngrPktsPart1w-2-node-101.
            get { return nodeId; }
        }

        /// <summary>
        /// Collection End time
        /// </summary>
        public string RepIntvEnd {
            // Raw end-of-interval text, returned without parsing. It is null if the attribute was
            // absent.
            get { return repIntvEnd; }
        }

        /// <summary>
        /// Collection Start time
        /// </summary>
        public string RepIntvStart {
            // Raw start-of-interval text, returned without parsing. It is null if the attribute
            // was absent.
            get { return repIntvStart; }
        }

        /// <summary>
        /// Average
        /// </summary>
        public ulong UnicastAvg {
            get { return unicastAvg; }
        }

        /// <summary>
        /// Cumulative
        /// </summary>
        public ulong UnicastCum {
            get { return unicastCum; }
        }

        /// <summary>
        /// Maximum
        /// </summary>
        public ulong UnicastMax {
            get { return unicastMax; }
        }

        /// <summary>
        /// Minimum
        /// </summary>
        public ulong UnicastMin {
            get { return unicastMin; }
        }

        /// <summary>
        /// Periodic
        /// </summary>
        public ulong UnicastPer {
            get { return unicastPer; }
        }

        /// <summary>
        /// Rate
        /// </summary>
        public double UnicastRate {
            // Same special-value behavior as the other rate getters, read from the unicastRate
            // attribute.
            get { return unicastRate; }
        }

        /// <summary>
        /// Suspect Count
        /// </summary>
        public ushort UnicastSpct {
            get { return unicastSpct; }
        }

        /// <summary>
        /// Threshold Type 'Stats Only, N/A, Counter, One Shot Raise, One Shot Clear, Standing Raise, Standing Clear, One Shot Transition, Standing Transition, Period End Raise, Period End Clear, Period End Transition, One Shot AddClear, One Shot Rising, One Shot Falling, One Shot Transition Update, Standing Leak'
        /// </summary>
        public string UnicastThr {
            get { return unicastThr; }
        }

        /// <summary>
        /// Trend
        /// </summary>
        public long UnicastTr {
            // The last getter. WriteXml and LoadFromXml handle the attributes in the same
            // alphabetical order as these properties, with dn, rn and status from the base class
            // slotted in.
            get { return unicastTr; }
        }
        
        /// <summary>
        /// Add a child ManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Appends to the inherited child collection. The explicit cast throws
            // InvalidCastException for an object that is not an AciBase, and no parent link is set
            // here, unlike in the primary constructor.
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Uses l2IngrPktsPartHist1w as the element name, the same XML name that Meta declares. The
        /// other overload lets a caller nest this object under a different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "l2IngrPktsPartHist1w", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object under WriteXmlOption.Dirty returns before WriteStartElement. Nothing
            // at all is written for it: no empty element, and none of its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
        
            w.WriteStartElement(localName);
            // Every attribute below has the same All guard. Under any other option, including
            // Dirty on a dirty object, the element is written with no attributes at all, only the
            // children that childWriteXml emits.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn is an inherited field and is written as stored. The rn attribute further down
                // can be derived from it.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            }
            if (option == WriteXmlOption.All) {
                // The threshold strings are written as stored, the same raw text LoadFromXml
                // assigned.
                w.WriteAttributeString("dropThr", dropThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodThr", floodThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
            }
            if (option == WriteXmlOption.All) {
                // index and nodeId are written as ordinary attributes, even though MakeRn also
                // encodes them in the relative name.
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastThr", multicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("nodeId", XmlConvert.ToString(nodeId));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is derived from dn. The pattern counts square
                // brackets with a balancing group, and the final condition requires the count to
                // be zero before the slash. The greedy match therefore ends at the last slash
                // outside any brackets, and removing that match leaves only the final segment. For
                // example, topology/pod-1/node-101/sys/HDl2IngrPktsPart1w-0-node-101 yields
                // HDl2IngrPktsPart1w-0-node-101, and uni/tn-a/ap-[x/y] yields ap-[x/y], because
                // the slash inside the brackets is skipped.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                // status is inherited from the base class. StatusMeta is the only ReadWrite entry
                // among this class's property metadata.
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastThr", unicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            }
            // Children are written only after every attribute. Once element content has been
            // written, XmlWriter rejects further WriteAttributeString calls on that element.
            childWriteXml(w, option);
            // With no children written, XmlWriter closes the element as a self-closing tag instead
            // of a separate end tag.
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be captured before the attribute walk, because once the reader
            // sits on an attribute it reports false. Reading it later would treat an empty element
            // as having content, and the loop below would start consuming following sibling nodes
            // as children.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set first. The same handle is passed to every child's LoadFromXml
            // further down.
            SetHandle(Acihandle);
            // Attributes are visited in document order. Order matters only for rn, whose
            // derivation reads dn.
            while (r.MoveToNextAttribute()) {
                // Each attribute is parsed inside its own try block. A bad value in one attribute
                // therefore does not stop the remaining attributes from loading.
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // For example, cnt="70000" overflows ushort, and ToUInt16 throws
                            // OverflowException. The catch stores "70000" in xtraProperty under
                            // the FirstCharUpper form of cnt, and the cnt field keeps its earlier
                            // value.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn is assigned here. A later rn attribute in the same element can
                            // then derive its value from it.
                            dn = r.Value;
                            break;
                        case "dropAvg":
                            dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            dropMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            dropMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            dropThr = r.Value;
                            break;
                        case "dropTr":
                            // ToInt64 accepts a leading minus sign. A trend of -12 loads as -12,
                            // while a value beyond the long range throws and is diverted.
                            dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "floodAvg":
                            floodAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodCum":
                            floodCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMax":
                            floodMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMin":
                            floodMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer":
                            floodPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate":
                            floodRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct":
                            floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr":
                            floodThr = r.Value;
                            break;
                        case "floodTr":
                            floodTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            // A value above 65535 for this naming attribute throws, leaving index
                            // at its earlier value. MakeRn would then build the name from that
                            // earlier value.
                            index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            // No pattern check is made here. Text that does not match ModTsMeta's
                            // timestamp shape still loads unchanged.
                            modTs = r.Value;
                            break;
                        case "multicastAvg":
                            multicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastCum":
                            multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMax":
                            multicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMin":
                            multicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer":
                            multicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate":
                            multicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct":
                            multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr":
                            multicastThr = r.Value;
                            break;
                        case "multicastTr":
                            multicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "nodeId":
                            // A negative or non-numeric nodeId throws in ToUInt32 and is diverted
                            // to xtraProperty, leaving nodeId unchanged.
                            nodeId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn is derived with the same bracket-aware pattern that
                            // WriteXml uses, but only if dn is already non-empty. That holds when
                            // dn was set before this call or appeared earlier among this element's
                            // attributes. A non-empty rn is taken as given.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            // Stored as raw text. StatusMeta describes up to three comma-separated
                            // words from created, modified and deleted, for example
                            // created,modified.
                            status = r.Value;
                            break;
                        case "unicastAvg":
                            unicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastCum":
                            unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMax":
                            unicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMin":
                            unicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastPer":
                            unicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastRate":
                            unicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct":
                            unicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr":
                            unicastThr = r.Value;
                            break;
                        case "unicastTr":
                            unicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Unrecognized attributes are kept under the Utils.FirstCharUpper form
                            // of their name, the same key the catch block uses. If this Add call
                            // throws, the catch block stores the value through the indexer
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // The typed field then keeps whatever value it had before this load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
        
            // An element with no content ends here. The reader stays where the attribute walk left
            // it, and the caller's next Read moves past this element.
            if (isEmpty) {
                return;
            }
        
            // Each Read advances through this element's content until its own end tag.
            while(r.Read()) {
                // The first EndElement reached at this level belongs to this element. Each nested
                // child consumes its whole subtree, including its end tag, inside its recursive
                // LoadFromXml call.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child's type is chosen by ClassFactory from the element name alone. Nothing
                // here checks that the name belongs under this class.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads. An exception from its
                // LoadFromXml is not caught here, so it propagates with the partly loaded child
                // already in the collection.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        public override string MakeRn() {
            // Builds the name from the two naming fields in the same order as Meta's template. For
            // an index of 2 and a nodeId of 101 the result is HDl2IngrPktsPart1w-2-node-101.
            return string.Format("HDl2IngrPktsPart1w-{0}-node-{1}", index.ToString(), nodeId.ToString());
        }
        
        public string MakePDn() {
            // string.Format with no placeholders and no arguments returns its format text
            // unchanged, so this always yields the literal None.
            return string.Format("None");
        }




        /// <summary>
        /// Holds the same single privilege name, admin, that Meta lists as its privilege array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};

        /// <summary>
        /// Each property entry passes the display name, the XML attribute name, the CLR type, the
        /// version constant and the access kind, followed by further arguments. Among these is a
        /// pattern string, which only the threshold, timestamp and status entries supply.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        /// <summary>
        /// Dn and Rn are the only entries that supply the two numeric arguments 0u and 256u. All
        /// other entries pass null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        /// <summary>
        /// The pattern allows zero to 57 comma-terminated threshold tokens followed by one optional
        /// token. An empty string therefore fits, as do lists like cumulativeWarn,rateHigh.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        /// <summary>
        /// IndexMeta is one of the two entries with AccessType.Naming. Those two fields are the
        /// ones MakeRn and Meta's name template embed.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        /// <summary>
        /// The pattern describes a four-digit year, a two-digit month and day, the letter T, a
        /// 24-hour time with seconds, optional three-digit milliseconds and an optional plus-sign
        /// hh:mm offset. Only ModTs also passes the names defaultValue and never in its list
        /// argument.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        /// <summary>
        /// NodeIdMeta is the second Naming entry, matching the {nodeId} slot in Meta's name
        /// template.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        /// <summary>
        /// The interval end and start entries use the same timestamp pattern as ModTsMeta, but with
        /// an empty list argument.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"}) ;
        /// <summary>
        /// The only entry declared ReadWrite; the rest are ReadOnly or Naming. Its pattern allows
        /// up to three comma-separated words from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"}) ;
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}) ;

        /// <summary>
        /// The name template HDl2IngrPktsPart1w-{index}-node-{nodeId} matches the format that
        /// MakeRn fills. The property array holds 46 entries in alphabetical order, one for each
        /// attribute WriteXml writes except childAction. The class is declared OutputOnly with
        /// admin as its privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsPartHist1w", "l2IngrPktsPartHist1w", "HDl2IngrPktsPart1w-{index}-node-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta });
    }
}
