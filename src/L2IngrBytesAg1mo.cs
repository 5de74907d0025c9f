/*
 * Holds one read-only record of ingress byte statistics and moves it to and from XML. The record
 * has drop, flood, multicast and unicast groups, and each group carries the same seven values.
 * LoadFromXml is the only code here that assigns the private fields: it parses each attribute into
 * its typed field, keeps unknown or unparsable ones in xtraProperty, then builds child objects
 * through ClassFactory and recurses into them. WriteXml reverses this, writing the fields as
 * attributes and then handing the children to childWriteXml. The public getters only read the
 * fields, and the static metas describe each serialized property, with Meta gathering them for the
 * class.
 */
namespace Calranex.Aci {
    using System;

    /// <summary>
    /// Class L2IngrBytesAg1mo (Ingress bytes stats in 1mo interval)
    /// </summary>
    // This class was auto-generated from the APIC model. Please DO NOT make manual changes to this file.
        public class L2IngrBytesAg1mo : ManagedObject
    {
        /// <summary>
        /// Raw attribute text that is never parsed; it is the only attribute WriteXml writes that
        /// has no matching entry in the property metas listed in Meta.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value above 65535, for example cnt="70000", raises
        /// OverflowException; LoadFromXml catches it, the field keeps its earlier value, and the
        /// raw text goes to xtraProperty instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Drop group: Cum, Per and TrBase are ulong, Rate is double, Spct is ushort, Thr is kept
        /// as raw text, and Tr is the only signed value, a long. The flood, multicast and unicast
        /// groups below repeat these seven types in the same order.
        /// </summary>
        private ulong dropCum;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        private ulong dropTrBase;
        /// <summary>
        /// Flood group, with the same seven types as the drop group; each value is read from, and
        /// written back to, the attribute whose name matches the field.
        /// </summary>
        private ulong floodCum;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        private ulong floodTrBase;
        /// <summary>
        /// Parsed with ToUInt32, so it accepts 0 through 4294967295; a negative or larger attribute
        /// is stored in xtraProperty instead of this field.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as unparsed text; ModTsMeta describes either a timestamp pattern or one of two
        /// listed words, but LoadFromXml stores whatever the attribute holds.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Multicast group, with the same seven types as the drop group.
        /// </summary>
        private ulong multicastCum;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private ulong multicastTrBase;
        /// <summary>
        /// Both interval bounds stay as raw attribute text and are never converted to a date type,
        /// although their metas carry the same timestamp pattern as ModTs.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Unicast group, the last of the four. WriteXml emits it after status because attributes
        /// are written in alphabetical order of their names, not in field order.
        /// </summary>
        private ulong unicastCum;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        private ulong unicastTrBase;

        /// <summary>
        /// The class has no setters, so this full mask, assigned by MarkDirty, is the only value it
        /// ever gives dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves every field at its type default (0, 0.0 or null) until LoadFromXml fills it.
        /// </summary>
        public L2IngrBytesAg1mo() { }
        /// <summary>
        /// Links the new object both ways: it records pMo as its parent, then adds itself to pMo's
        /// managed objects. A null pMo therefore fails at the AddManagedObject call if it has not
        /// failed sooner.
        /// </summary>
        public L2IngrBytesAg1mo(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the whole of FLD_MASK0 to dirtyMask0 rather than OR-ing it in, so any bits
        /// outside that mask are cleared.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            // Visible only to subclasses and within the assembly, while every other getter is
            // public; it returns the text LoadFromXml read, or null before a load.
            get { return this.childAction; }
        }

        public ushort Cnt {
            get { return this.cnt; }
        }

        public ulong DropCum {
            get { return this.dropCum; }
        }

        public ulong DropPer {
            get { return this.dropPer; }
        }

        public double DropRate {
            get { return this.dropRate; }
        }

        public ushort DropSpct {
            get { return this.dropSpct; }
        }

        // Possible values are 'defaultValue', 'unspecified', 'cumulativeWarn', 'periodicCrit', 'maxLow', 'avgMajor', 'rateHigh', 'cumulativeRecovering', 'periodicWarn', 'minCrit', 'avgLow', 'trendMajor', 'periodicRecovering', 'minWarn', 'lastReadingMinor', 'maxCrit', 'trendLow', 'rateMajor', 'lastReadingRecovering', 'cumulativeMinor', 'minRecovering', 'maxWarn', 'avgCrit', 'rateLow', 'cumulativeHigh', 'periodicMinor', 'maxRecovering', 'avgWarn', 'trendCrit', 'lastReadingHigh', 'periodicHigh', 'lastReadingMajor', 'minMinor', 'avgRecovering', 'trendWarn', 'rateCrit', 'cumulativeMajor', 'minHigh', 'maxMinor', 'trendRecovering', 'rateWarn', 'lastReadingLow', 'cumulativeLow', 'periodicMajor', 'maxHigh', 'avgMinor', 'rateRecovering', 'lastReadingCrit', 'periodicLow', 'minMajor', 'avgHigh', 'trendMinor', 'cumulativeCrit', 'minLow', 'maxMajor', 'trendHigh', 'lastReadingWarn', 'rateMinor'
        public string DropThr {
            // Returns the dropThr attribute exactly as read; the text is neither split nor
            // validated, even though DropThrMeta allows a comma-separated list.
            get { return this.dropThr; }
        }

        public long DropTr {
            // The only signed value in the drop group. Because it is parsed with ToInt64, a
            // leading minus sign is accepted, whereas the ulong fields throw OverflowException on
            // a value such as -1.
            get { return this.dropTr; }
        }

        public ulong DropTrBase {
            // Unsigned, while the matching Tr value is signed; both come straight from their
            // attributes, and this class does no arithmetic between them.
            get { return this.dropTrBase; }
        }

        public ulong FloodCum {
            get { return this.floodCum; }
        }

        public ulong FloodPer {
            get { return this.floodPer; }
        }

        public double FloodRate {
            get { return this.floodRate; }
        }

        public ushort FloodSpct {
            get { return this.floodSpct; }
        }

        // Possible values are 'defaultValue', 'unspecified', 'cumulativeWarn', 'periodicCrit', 'maxLow', 'avgMajor', 'rateHigh', 'cumulativeRecovering', 'periodicWarn', 'minCrit', 'avgLow', 'trendMajor', 'periodicRecovering', 'minWarn', 'lastReadingMinor', 'maxCrit', 'trendLow', 'rateMajor', 'lastReadingRecovering', 'cumulativeMinor', 'minRecovering', 'maxWarn', 'avgCrit', 'rateLow', 'cumulativeHigh', 'periodicMinor', 'maxRecovering', 'avgWarn', 'trendCrit', 'lastReadingHigh', 'periodicHigh', 'lastReadingMajor', 'minMinor', 'avgRecovering', 'trendWarn', 'rateCrit', 'cumulativeMajor', 'minHigh', 'maxMinor', 'trendRecovering', 'rateWarn', 'lastReadingLow', 'cumulativeLow', 'periodicMajor', 'maxHigh', 'avgMinor', 'rateRecovering', 'lastReadingCrit', 'periodicLow', 'minMajor', 'avgHigh', 'trendMinor', 'cumulativeCrit', 'minLow', 'maxMajor', 'trendHigh', 'lastReadingWarn', 'rateMinor'
        public string FloodThr {
            get { return this.floodThr; }
        }

        public long FloodTr {
            get { return this.floodTr; }
        }

        public ulong FloodTrBase {
            get { return this.floodTrBase; }
        }

        public uint LastCollOffset {
            get { return this.lastCollOffset; }
        }

        // Possible values are 'defaultValue', 'never'.
        public string ModTs {
            // Holds whichever timestamp or listed word the attribute carried, with no
            // normalization, so two equal times written differently compare unequal as strings.
            get { return this.modTs; }
        }

        public ulong MulticastCum {
            get { return this.multicastCum; }
        }

        public ulong MulticastPer {
            get { return this.multicastPer; }
        }

        public double MulticastRate {
            get { return this.multicastRate; }
        }

        public ushort MulticastSpct {
            get { return this.multicastSpct; }
        }

        // Possible values are 'defaultValue', 'unspecified', 'cumulativeWarn', 'periodicCrit', 'maxLow', 'avgMajor', 'rateHigh', 'cumulativeRecovering', 'periodicWarn', 'minCrit', 'avgLow', 'trendMajor', 'periodicRecovering', 'minWarn', 'lastReadingMinor', 'maxCrit', 'trendLow', 'rateMajor', 'lastReadingRecovering', 'cumulativeMinor', 'minRecovering', 'maxWarn', 'avgCrit', 'rateLow', 'cumulativeHigh', 'periodicMinor', 'maxRecovering', 'avgWarn', 'trendCrit', 'lastReadingHigh', 'periodicHigh', 'lastReadingMajor', 'minMinor', 'avgRecovering', 'trendWarn', 'rateCrit', 'cumulativeMajor', 'minHigh', 'maxMinor', 'trendRecovering', 'rateWarn', 'lastReadingLow', 'cumulativeLow', 'periodicMajor', 'maxHigh', 'avgMinor', 'rateRecovering', 'lastReadingCrit', 'periodicLow', 'minMajor', 'avgHigh', 'trendMinor', 'cumulativeCrit', 'minLow', 'maxMajor', 'trendHigh', 'lastReadingWarn', 'rateMinor'
        public string MulticastThr {
            get { return this.multicastThr; }
        }

        public long MulticastTr {
            get { return this.multicastTr; }
        }

        public ulong MulticastTrBase {
            get { return this.multicastTrBase; }
        }

        public string RepIntvEnd {
            get { return this.repIntvEnd; }
        }

        public string RepIntvStart {
            // Raw text; parse both interval bounds before comparing or ordering them, since
            // LoadFromXml never converts them.
            get { return this.repIntvStart; }
        }

        public ulong UnicastCum {
            get { return this.unicastCum; }
        }

        public ulong UnicastPer {
            get { return this.unicastPer; }
        }

        public double UnicastRate {
            get { return this.unicastRate; }
        }

        public ushort UnicastSpct {
            get { return this.unicastSpct; }
        }

        // Possible values are 'defaultValue', 'unspecified', 'cumulativeWarn', 'periodicCrit', 'maxLow', 'avgMajor', 'rateHigh', 'cumulativeRecovering', 'periodicWarn', 'minCrit', 'avgLow', 'trendMajor', 'periodicRecovering', 'minWarn', 'lastReadingMinor', 'maxCrit', 'trendLow', 'rateMajor', 'lastReadingRecovering', 'cumulativeMinor', 'minRecovering', 'maxWarn', 'avgCrit', 'rateLow', 'cumulativeHigh', 'periodicMinor', 'maxRecovering', 'avgWarn', 'trendCrit', 'lastReadingHigh', 'periodicHigh', 'lastReadingMajor', 'minMinor', 'avgRecovering', 'trendWarn', 'rateCrit', 'cumulativeMajor', 'minHigh', 'maxMinor', 'trendRecovering', 'rateWarn', 'lastReadingLow', 'cumulativeLow', 'periodicMajor', 'maxHigh', 'avgMinor', 'rateRecovering', 'lastReadingCrit', 'periodicLow', 'minMajor', 'avgHigh', 'trendMinor', 'cumulativeCrit', 'minLow', 'maxMajor', 'trendHigh', 'lastReadingWarn', 'rateMinor'
        public string UnicastThr {
            get { return this.unicastThr; }
        }

        public long UnicastTr {
            get { return this.unicastTr; }
        }

        public ulong UnicastTrBase {
            get { return this.unicastTrBase; }
        }

        /// <summary>
        /// Appends to the child list without setting a parent or checking for duplicates, so adding
        /// the same object twice stores it twice. The cast throws InvalidCastException when mo is
        /// not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Fixes the element name to l2IngrBytesAg1mo and forwards to the overload that takes a
        /// name, so both paths share one set of attribute rules.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2IngrBytesAg1mo", option);
        }

        /// <summary>
        /// Every attribute below is guarded by option == All. Any other option, Dirty included,
        /// therefore produces a start and end element with no attributes, holding only what
        /// childWriteXml writes.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty writes are all-or-nothing for this object: when IsDirty is false it returns
            // before the element is opened, so its children are not written either.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }
            // Opened before any attribute so that each WriteAttributeString call attaches to this
            // element; WriteEndElement at the end closes it after the children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // The cast widens the ushort without changing the number, so a cnt of 300 is
                // written as 300.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((System.UInt32)this.cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn, and later rn and status, are base-type fields rather than fields of this
                // class, but they are written in the same alphabetical sequence as the rest.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString((System.UInt64)this.dropCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString((System.UInt64)this.dropPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString((System.Double)this.dropRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString((System.UInt32)this.dropSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if (option == WriteXmlOption.All) {
                // Tr values are cast to Int64 and may be negative, so they can be written with a
                // leading minus sign, unlike the other counters.
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString((System.Int64)this.dropTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString((System.UInt64)this.dropTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString((System.UInt64)this.floodCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString((System.UInt64)this.floodPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString((System.Double)this.floodRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString((System.UInt32)this.floodSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodThr", this.floodThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString((System.Int64)this.floodTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodTrBase", System.Xml.XmlConvert.ToString((System.UInt64)this.floodTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((System.UInt32)this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString((System.UInt64)this.multicastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString((System.UInt64)this.multicastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString((System.Double)this.multicastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString((System.UInt32)this.multicastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString((System.Int64)this.multicastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTrBase", System.Xml.XmlConvert.ToString((System.UInt64)this.multicastTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, the written rn is derived from dn by deleting
                // the longest prefix that ends in a slash outside square brackets. A balancing
                // group counts [ and ], and (?(d)(?!)) rejects any slash while a bracket is still
                // open. For dn a/b/[c/d], the slash inside the brackets is skipped, a/b/ is
                // removed, and [c/d] is written. A dn with no such slash is written whole. The
                // field rn itself stays empty.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString((System.UInt64)this.unicastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString((System.UInt64)this.unicastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString((System.Double)this.unicastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString((System.UInt32)this.unicastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString((System.Int64)this.unicastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTrBase", System.Xml.XmlConvert.ToString((System.UInt64)this.unicastTrBase));
            }
            // Children are written inside this element, after all of its attributes, and receive
            // the same option value.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads one element from r, which must be positioned on its start tag. Attributes are
        /// loaded first; then, unless the element is self-closing, child elements are read until
        /// the matching end tag. Fields whose attributes are absent keep their previous values, so
        /// loading into a reused object mixes old and new data.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once MoveToNextAttribute puts the reader
            // on attribute nodes, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before parsing, and the same handle is passed to every child, so
            // the whole loaded tree shares it.
            this.SetHandle(Acihandle);
            // Each attribute is parsed inside its own try, so a bad value affects only its own
            // entry and the loop moves on to the next attribute.
            while (r.MoveToNextAttribute()) {
                try {
                    // Matching uses exact, case-sensitive attribute names; an attribute spelled
                    // Cnt is not cnt and falls through to default.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert parses without culture or digit grouping, so cnt="1,000"
                            // throws FormatException and the text is routed to xtraProperty.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // Stored here so that the later rn case can derive rn from it; that
                            // works only when dn appears earlier among the attributes.
                            this.dn = r.Value;
                            break;
                        case "dropCum":
                            this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            this.dropTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodCum":
                            this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer":
                            this.floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate":
                            this.floodRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct":
                            this.floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr":
                            this.floodThr = r.Value;
                            break;
                        case "floodTr":
                            this.floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "floodTrBase":
                            this.floodTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "multicastCum":
                            this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer":
                            this.multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate":
                            this.multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct":
                            this.multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr":
                            this.multicastThr = r.Value;
                            break;
                        case "multicastTr":
                            this.multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "multicastTrBase":
                            this.multicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // If rn is empty and dn has already been read, rn is taken from dn
                            // with the same bracket-aware pattern that WriteXml uses. Attributes
                            // are handled in document order, so if dn has not been read yet, the
                            // empty rn is kept.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "unicastCum":
                            this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastPer":
                            this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastRate":
                            this.unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct":
                            this.unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr":
                            this.unicastThr = r.Value;
                            break;
                        case "unicastTr":
                            this.unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "unicastTrBase":
                            this.unicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            // Unrecognized attributes are kept under the key Utils.FirstCharUpper
                            // returns for their name. If this Add throws, the catch below stores
                            // the value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Reached when a parse or the Add above throws. The raw text is stored through
                    // the indexer, replacing any earlier value under that key, and the typed field
                    // keeps its previous value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's nodes.
            if (isEmpty) {
                return;
            }
            // The first EndElement met at this level is this element's own closing tag, because
            // each child call consumes its own subtree.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    break;
                }
                // Text, whitespace and comments between children are skipped; only elements become
                // objects.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The class is chosen from the element name, and the child is added to the list
                // before it is loaded, so if its load throws, the partly filled child stays in the
                // list.
                AciBase cc = ClassFactory.CreateObject(r.Name);
                this.child.Add(cc);
                // The recursive call starts on the child's start tag and, for a non-empty child,
                // returns after that child's end tag, which keeps this loop aligned with the
                // nesting.
                cc.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Method returns the Pseudo Distinguished Name of the MO.
        /// </summary>
        // This method was auto-generated from the APIC model. Please DO NOT make manual changes to this Method.
        public string MakePDn()
        {
            // String.Format with no placeholders returns the format text unchanged, so the result
            // is always the literal None, whatever dn or the fields hold.
            return String.Format("None");
        }

        /// <summary>
        /// A public static array with the single entry admin. Meta is built with its own separate
        /// array holding the same entry, so the two are distinct array instances.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// Each meta pairs a property name with its attribute name, a CLR type, an access mode and,
        /// where present, a regex of accepted text; cnt is typed UInt16, like its field.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only metas that pass 0u and 256u in the two numeric slots; every other
        /// meta passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The threshold pattern allows up to 57 comma-terminated names followed by at most one
        /// final name, so the longest list has 58 entries and the empty string also matches. For
        /// example, maxLow,avgMajor matches as one repeated item plus a final one.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Tr properties are the ones typed Int64; the other members of each group use UInt64,
        /// Double, UInt16 or String.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Same threshold pattern as DropThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Accepts a four-digit year, month 01 to 12, a two-digit day, T, hour 00 to 23, minutes
        /// and seconds, then optional three-digit milliseconds and an optional + offset. It is the
        /// only meta with a non-empty list of extra words: defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Same threshold pattern as DropThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but lists no extra words, so never has no
        /// special standing for the interval bounds.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The only meta marked ReadWrite; its pattern allows up to three of created, modified and
        /// deleted separated by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Same threshold pattern as DropThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Declared after every property meta because C# runs static initializers in textual order;
        /// moving it above them would capture null entries. It lists 36 property metas in
        /// alphabetical order, covering every attribute WriteXml writes except childAction, and is
        /// marked OutputOnly with a single-entry array holding admin.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesAg1mo", "l2IngrBytesAg1mo", "CDl2IngrBytesAg1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, DropCumMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodCumMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastCumMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastCumMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta});
    }
}
