/*
 * Holds one object's flood, multicast and unicast statistics and converts them to and from an XML
 * element. LoadFromXml is the only code that sets the private fields: it parses each attribute
 * into a typed field, and it keeps any attribute it cannot parse or does not know in xtraProperty.
 * It then builds each nested element through ClassFactory and loads it with the same reader, so
 * one call fills a whole subtree. WriteXml does the reverse: with the All option it writes every
 * field as an attribute in a fixed alphabetical order, then the children through childWriteXml.
 * The read-only getters expose what the last load produced. The static AciPropertyMeta and
 * AciMoMeta members describe each attribute's name, type and access in data form.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    /// <summary>
    /// Each attribute maps to one private field, read through a getter that has no setter. An
    /// instance therefore shows whatever the last LoadFromXml call parsed, or type defaults for
    /// attributes that never arrived. The members dn, rn, status, child, xtraProperty and
    /// dirtyMask0 are inherited, since they are used here but not declared.
    /// </summary>
    public class EqptEgrBytes1mo : ManagedObject {
        /// <summary>
        /// Raw text of the childAction attribute. It is the one attribute that is read and written
        /// here without a matching property meta.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Typed ushort, so LoadFromXml accepts only 0 to 65535. A value such as 70000 makes
        /// XmlConvert.ToUInt16 throw, and the text is kept in xtraProperty instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The flood group holds unsigned 64-bit values, a double Rate, a ushort Spct, a string
        /// Thr, a signed Tr and an unsigned TrBase. The multicast and unicast groups below repeat
        /// this set and add their own Rate block.
        /// </summary>
        private ulong floodAvg;
        private ulong floodBase;
        /// <summary>
        /// Every ulong here is parsed with XmlConvert.ToUInt64, so text with a minus sign or a
        /// value above 18446744073709551615 fails to parse and leaves the field unchanged.
        /// </summary>
        private ulong floodCum;
        private ulong floodLast;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        /// <summary>
        /// Stored exactly as received. Its meta gives a pattern of comma-separated threshold names,
        /// but nothing in this class tests the text against that pattern.
        /// </summary>
        private string floodThr;
        /// <summary>
        /// Signed, unlike the counters beside it, so text such as -5 parses here, while the same
        /// text in floodTrBase would make ToUInt64 throw.
        /// </summary>
        private long floodTr;
        private ulong floodTrBase;
        /// <summary>
        /// The only uint field in the class, parsed with XmlConvert.ToUInt32, so its range is 0 to
        /// 4294967295.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Timestamp kept as plain text. ModTsMeta describes its format, but no conversion to a
        /// date type happens in this class.
        /// </summary>
        private string modTs;
        private ulong multicastAvg;
        private ulong multicastBase;
        private ulong multicastCum;
        private ulong multicastLast;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        /// <summary>
        /// The multicast Rate block adds Avg, Last, Max, Min, Tr, TrBase and Ttl doubles, plus its
        /// own ushort Spct and string Thr, to the single multicastRate double.
        /// </summary>
        private double multicastRateAvg;
        private double multicastRateLast;
        private double multicastRateMax;
        private double multicastRateMin;
        private ushort multicastRateSpct;
        private string multicastRateThr;
        private double multicastRateTr;
        private double multicastRateTrBase;
        private double multicastRateTtl;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private ulong multicastTrBase;
        /// <summary>
        /// Bounds of the report interval, kept as strings in the timestamp format their metas
        /// describe.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The unicast group mirrors the multicast group field for field, with the same types and
        /// the same parse calls.
        /// </summary>
        private ulong unicastAvg;
        private ulong unicastBase;
        private ulong unicastCum;
        private ulong unicastLast;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private double unicastRateAvg;
        private double unicastRateLast;
        private double unicastRateMax;
        private double unicastRateMin;
        private ushort unicastRateSpct;
        private string unicastRateThr;
        private double unicastRateTr;
        private double unicastRateTrBase;
        private double unicastRateTtl;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        private ulong unicastTrBase;
        /// <summary>
        /// Value that MarkDirty copies into dirtyMask0. Since 15 is binary 1111, the four lowest
        /// bits of the mask are set and every higher bit is cleared.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Creates a detached object whose fields hold their defaults, zero for numbers and null
        /// for strings, until LoadFromXml fills them.
        /// </summary>
        public EqptEgrBytes1mo() { }
        /// <summary>
        /// Attaches the new object under pMo, so a non-null parent is required: with null, the
        /// pMo.AddManagedObject call dereferences null.
        /// </summary>
        public EqptEgrBytes1mo(ManagedObject pMo) {
            // The parent link is set first, so by the time the parent's AddManagedObject runs,
            // this object already points back to its parent.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing bits into it, so after this call
        /// the mask holds exactly 15 whatever it held before. WriteXml with the Dirty option checks
        /// IsDirty before it writes anything.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Marked protected internal rather than public like the other getters, so only derived
        /// types and code in this assembly can read it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Each getter returns its stored field with no conversion or fallback. A value missing
        /// from the loaded XML reads as 0, 0.0 or null.
        /// </summary>
        public ushort Cnt { get { return cnt; } }
        public ulong FloodAvg { get { return floodAvg; } }
        public ulong FloodBase { get { return floodBase; } }
        public ulong FloodCum { get { return floodCum; } }
        public ulong FloodLast { get { return floodLast; } }
        public ulong FloodMax { get { return floodMax; } }
        public ulong FloodMin { get { return floodMin; } }
        public ulong FloodPer { get { return floodPer; } }
        public double FloodRate { get { return floodRate; } }
        public ushort FloodSpct { get { return floodSpct; } }
        public string FloodThr { get { return floodThr; } }
        /// <summary>
        /// Returns a signed value, so callers must allow for negatives here and in the other Tr
        /// getters, unlike in the TrBase getters.
        /// </summary>
        public long FloodTr { get { return floodTr; } }
        public ulong FloodTrBase { get { return floodTrBase; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public ulong MulticastAvg { get { return multicastAvg; } }
        public ulong MulticastBase { get { return multicastBase; } }
        public ulong MulticastCum { get { return multicastCum; } }
        public ulong MulticastLast { get { return multicastLast; } }
        public ulong MulticastMax { get { return multicastMax; } }
        public ulong MulticastMin { get { return multicastMin; } }
        public ulong MulticastPer { get { return multicastPer; } }
        public double MulticastRate { get { return multicastRate; } }
        public double MulticastRateAvg { get { return multicastRateAvg; } }
        public double MulticastRateLast { get { return multicastRateLast; } }
        public double MulticastRateMax { get { return multicastRateMax; } }
        public double MulticastRateMin { get { return multicastRateMin; } }
        public ushort MulticastRateSpct { get { return multicastRateSpct; } }
        public string MulticastRateThr { get { return multicastRateThr; } }
        public double MulticastRateTr { get { return multicastRateTr; } }
        public double MulticastRateTrBase { get { return multicastRateTrBase; } }
        public double MulticastRateTtl { get { return multicastRateTtl; } }
        public ushort MulticastSpct { get { return multicastSpct; } }
        public string MulticastThr { get { return multicastThr; } }
        public long MulticastTr { get { return multicastTr; } }
        public ulong MulticastTrBase { get { return multicastTrBase; } }
        /// <summary>
        /// Returned as strings, so any date arithmetic on the interval bounds needs the caller to
        /// parse them.
        /// </summary>
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        public ulong UnicastAvg { get { return unicastAvg; } }
        public ulong UnicastBase { get { return unicastBase; } }
        public ulong UnicastCum { get { return unicastCum; } }
        public ulong UnicastLast { get { return unicastLast; } }
        public ulong UnicastMax { get { return unicastMax; } }
        public ulong UnicastMin { get { return unicastMin; } }
        public ulong UnicastPer { get { return unicastPer; } }
        public double UnicastRate { get { return unicastRate; } }
        public double UnicastRateAvg { get { return unicastRateAvg; } }
        public double UnicastRateLast { get { return unicastRateLast; } }
        public double UnicastRateMax { get { return unicastRateMax; } }
        public double UnicastRateMin { get { return unicastRateMin; } }
        public ushort UnicastRateSpct { get { return unicastRateSpct; } }
        public string UnicastRateThr { get { return unicastRateThr; } }
        public double UnicastRateTr { get { return unicastRateTr; } }
        public double UnicastRateTrBase { get { return unicastRateTrBase; } }
        public double UnicastRateTtl { get { return unicastRateTtl; } }
        public ushort UnicastSpct { get { return unicastSpct; } }
        public string UnicastThr { get { return unicastThr; } }
        public long UnicastTr { get { return unicastTr; } }
        public ulong UnicastTrBase { get { return unicastTrBase; } }
        /// <summary>
        /// Appends mo to the inherited child list. The cast throws InvalidCastException if mo is
        /// not also an AciBase, and no parent link is set on mo, unlike with the pMo constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) { this.child.Add((AciBase) mo); }
        /// <summary>
        /// Writes under the fixed element name eqptEgrBytes1mo, the same name Meta records as this
        /// class's XML name. The overload below takes any other name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "eqptEgrBytes1mo", option);
        }
        /// <summary>
        /// Writes one element named localName. With All, it writes every attribute and then the
        /// children. With Dirty, it writes nothing when IsDirty is false, and otherwise only the
        /// bare element and its children, because every attribute write is gated on All. Any other
        /// option value also gets the bare element with its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // This early return leaves a clean object and its whole subtree out of dirty output,
            // because the children are never visited in that case.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            // The start tag must be opened before any WriteAttributeString call, since XmlWriter
            // attaches attributes to the element most recently opened.
            w.WriteStartElement(localName);
            // Every attribute has its own All test, so the attributes come out in this fixed
            // order, alphabetical by name, and a Dirty write carries none of them.
            if (option == WriteXmlOption.All) {
                // String fields are passed through as they are; no default is substituted when one
                // is null.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // Numbers go through XmlConvert.ToString, which formats with the invariant
                // culture. The text therefore matches what the XmlConvert parse calls in
                // LoadFromXml accept, whatever the machine's culture.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn is written as stored. The rn attribute further down is derived from it when
                // rn itself is empty.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodBase", XmlConvert.ToString(this.floodBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodLast", XmlConvert.ToString(this.floodLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodThr", this.floodThr);
            }
            if (option == WriteXmlOption.All) {
                // floodTr is a long, so a negative value is written with a leading minus sign,
                // which none of the unsigned counters can carry.
                w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodTrBase", XmlConvert.ToString(this.floodTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastBase", XmlConvert.ToString(this.multicastBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastLast", XmlConvert.ToString(this.multicastLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
            }
            if (option == WriteXmlOption.All) {
                // The multicast rate doubles use the same invariant double formatting as
                // floodRate.
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateAvg", XmlConvert.ToString(this.multicastRateAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateLast", XmlConvert.ToString(this.multicastRateLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateMax", XmlConvert.ToString(this.multicastRateMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateMin", XmlConvert.ToString(this.multicastRateMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateSpct", XmlConvert.ToString(this.multicastRateSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateThr", this.multicastRateThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateTr", XmlConvert.ToString(this.multicastRateTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateTrBase", XmlConvert.ToString(this.multicastRateTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateTtl", XmlConvert.ToString(this.multicastRateTtl));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(this.multicastTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is null or empty but dn is set, the relative name is taken as the text
                // after the last slash that lies outside square brackets. The pattern walks dn
                // from the start, pushing a capture on each [ and popping one on each ]. The
                // (?(d)(?!)) test lets a / end the match only when no bracket is open, and greedy
                // matching picks the last such slash. For dn a/b-[x/y] this removes a/ and writes
                // b-[x/y]. A dn with no slash outside brackets is written whole. The derived value
                // is not stored back into rn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                // status is written whatever it holds. StatusMeta is the one property meta marked
                // ReadWrite.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                // The unicast attributes follow in the same order as the multicast ones, so both
                // groups line up in the output.
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastBase", XmlConvert.ToString(this.unicastBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastLast", XmlConvert.ToString(this.unicastLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
            }
            if (option == WriteXmlOption.All) {
                // Same invariant double formatting as floodRate.
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateAvg", XmlConvert.ToString(this.unicastRateAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateLast", XmlConvert.ToString(this.unicastRateLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateMax", XmlConvert.ToString(this.unicastRateMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateMin", XmlConvert.ToString(this.unicastRateMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateSpct", XmlConvert.ToString(this.unicastRateSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateThr", this.unicastRateThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateTr", XmlConvert.ToString(this.unicastRateTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateTrBase", XmlConvert.ToString(this.unicastRateTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateTtl", XmlConvert.ToString(this.unicastRateTtl));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(this.unicastTrBase));
            }
            // Children are written after every attribute and before the end tag, so they nest
            // inside this element. The same option value is handed on to childWriteXml.
            this.childWriteXml(w, option);
            // Closes the element opened above. Every path that reaches WriteStartElement also
            // reaches this call, unless writing a child throws first.
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads one element from r, which must be positioned on that element's start tag.
        /// Attributes come first. Then, unless the element is empty, each nested element becomes a
        /// child object that is loaded recursively with the same reader and handle. On return, the
        /// reader rests on this element's end tag, or, for an empty element, on its last attribute
        /// or on the element itself if it has none.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement has to be read now. Once MoveToNextAttribute puts the reader on an
            // attribute, it reports false, and the child loop would then read on into the parent's
            // following nodes.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any child exists. The same handle is passed to every child
            // below, so the whole loaded subtree receives it. Null is allowed by the default
            // parameter.
            this.SetHandle(Acihandle);
            // MoveToNextAttribute walks the attributes in document order. Any case that reads a
            // field set by an earlier attribute, as the rn case does with dn, depends on that
            // order.
            while (r.MoveToNextAttribute()) {
                // Each attribute is parsed inside its own try, so one bad value does not stop the
                // remaining attributes from loading.
                try {
                    // The switch compares names exactly and case-sensitively, so an attribute
                    // spelled in another case falls to the default branch.
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // XmlConvert.ToUInt16 throws on text that is not an integer or lies
                        // outside 0 to 65535. The catch then keeps the raw text in xtraProperty,
                        // and cnt keeps its earlier value.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        // dn is set as soon as its attribute is met. A later empty rn attribute
                        // can use it, but an rn that comes earlier cannot.
                        this.dn = r.Value;
                        break;
                    case "floodAvg":
                        // A negative or non-numeric value makes ToUInt64 throw. For example,
                        // floodAvg="-1" leaves floodAvg unchanged and stores "-1" in xtraProperty
                        // under the key Utils.FirstCharUpper returns for floodAvg.
                        this.floodAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodBase":
                        this.floodBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodCum":
                        this.floodCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodLast":
                        this.floodLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodMax":
                        this.floodMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodMin":
                        this.floodMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodPer":
                        this.floodPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodRate":
                        this.floodRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "floodSpct":
                        this.floodSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "floodThr":
                        // Threshold text is copied as is. It cannot fail, so it never reaches the
                        // catch.
                        this.floodThr = r.Value;
                        break;
                    case "floodTr":
                        // Signed parse: -5 is accepted, while 9223372036854775808, one past
                        // long.MaxValue, throws OverflowException and goes to xtraProperty.
                        this.floodTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "floodTrBase":
                        // TrBase is unsigned even though the matching Tr is signed, so a negative
                        // TrBase is rejected where a negative Tr is kept.
                        this.floodTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "lastCollOffset":
                        // ToUInt32 accepts 0 to 4294967295; anything else falls to the catch.
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "multicastAvg":
                        this.multicastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastBase":
                        this.multicastBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastCum":
                        this.multicastCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastLast":
                        this.multicastLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastMax":
                        this.multicastMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastMin":
                        this.multicastMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastPer":
                        this.multicastPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastRate":
                        // The multicast doubles share floodRate's parse rules, including INF, -INF
                        // and NaN.
                        this.multicastRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastRateAvg":
                        this.multicastRateAvg = XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastRateLast":
                        this.multicastRateLast = XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastRateMax":
                        this.multicastRateMax = XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastRateMin":
                        this.multicastRateMin = XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastRateSpct":
                        this.multicastRateSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "multicastRateThr":
                        this.multicastRateThr = r.Value;
                        break;
                    case "multicastRateTr":
                        this.multicastRateTr = XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastRateTrBase":
                        this.multicastRateTrBase = XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastRateTtl":
                        this.multicastRateTtl = XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastSpct":
                        this.multicastSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "multicastThr":
                        this.multicastThr = r.Value;
                        break;
                    case "multicastTr":
                        // Signed like floodTr, so a negative multicastTr parses while a negative
                        // multicastTrBase does not.
                        this.multicastTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "multicastTrBase":
                        this.multicastTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "repIntvEnd":
                        // The interval bounds are copied as text, with no check against the
                        // timestamp pattern in their metas.
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    case "rn":
                        // If the rn attribute is empty, rn is rebuilt from dn with the same
                        // bracket-aware pattern WriteXml uses. This works only when dn was met
                        // earlier in this element or was already set before the call. Otherwise rn
                        // stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        // status is copied as text. Nothing here checks it against the created,
                        // modified and deleted pattern in StatusMeta.
                        this.status = r.Value;
                        break;
                    case "unicastAvg":
                        this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastBase":
                        this.unicastBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastCum":
                        this.unicastCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastLast":
                        this.unicastLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMax":
                        this.unicastMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMin":
                        this.unicastMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastPer":
                        this.unicastPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastRate":
                        // Unicast doubles follow the same invariant parse as the flood and
                        // multicast rates.
                        this.unicastRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastRateAvg":
                        this.unicastRateAvg = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastRateLast":
                        this.unicastRateLast = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastRateMax":
                        this.unicastRateMax = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastRateMin":
                        this.unicastRateMin = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastRateSpct":
                        this.unicastRateSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unicastRateThr":
                        this.unicastRateThr = r.Value;
                        break;
                    case "unicastRateTr":
                        this.unicastRateTr = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastRateTrBase":
                        this.unicastRateTrBase = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastRateTtl":
                        this.unicastRateTtl = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastSpct":
                        this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unicastThr":
                        this.unicastThr = r.Value;
                        break;
                    case "unicastTr":
                        // Signed like the other Tr fields, so negative values are accepted here.
                        this.unicastTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "unicastTrBase":
                        this.unicastTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    default:
                        // Unknown attribute names are kept rather than dropped, under the key
                        // Utils.FirstCharUpper makes from the name. If this Add throws, the catch
                        // stores the value through the indexer instead.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // Fallback for a failed parse or a failed Add. The raw text is stored under
                    // the same key form, replacing whatever that key held, and the typed field
                    // keeps its previous value. The catch takes exceptions of every type, so a bad
                    // attribute value does not abort the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element, such as one written as a single self-closing tag, has no content
            // and no end tag. Returning here stops the child loop from reading into the parent's
            // nodes.
            if (isEmpty) {
                return;
            }
            // The first Read moves off the attribute the reader rests on and into the element's
            // content. The loop also ends if Read returns false at the end of input.
            while (r.Read()) {
                // The first end tag met at this level belongs to this element, provided each
                // child's LoadFromXml, like this one, consumes its content up to its own end tag
                // before control comes back.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and any other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child's type is chosen from the element name alone. Whatever ClassFactory
                // returns for that name is added and loaded, with no check here on which types may
                // nest.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its
                // LoadFromXml throws part way through.
                this.child.Add(child);
                // Passing the same reader lets the child consume its own subtree. No parent link
                // is set on the child here, unlike with the pMo constructor.
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the literal text None on every call. String.Format with no arguments only
        /// processes brace escapes, and this string contains none.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
        /// <summary>
        /// Holds the single privilege name admin, the same value Meta lists. The array is static,
        /// so all instances share one array.
        /// </summary>
        public static string[] AccessPrivilege = new String[] { "admin" };
        #region Property info
        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its XML attribute name, its CLR type and
        /// an access type. Every meta here also passes Version102j and the same range string
        /// 0-4294967295 in its last array. CntMeta names ushort, matching the field and its
        /// ToUInt16 parse.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// DnMeta and RnMeta are the only metas that pass 0U and 256 where the others pass null,
        /// and neither of them gives a pattern.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The threshold pattern allows up to 57 names, each followed by a comma, then at most one
        /// more name, all drawn from one fixed list. A value such as avgMajor,rateHigh fits. The
        /// other Thr metas below carry the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The timestamp pattern is a four-digit year, month 01 to 12, day 00 to 31, a T, a 24-hour
        /// time with seconds, optional three-digit milliseconds, and an optional offset written
        /// only with a plus sign. Only ModTsMeta also lists defaultValue and never, in its first
        /// string array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta("MulticastRateAvg", "multicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastRateLastMeta = new AciPropertyMeta("MulticastRateLast", "multicastRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta("MulticastRateMax", "multicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta("MulticastRateMin", "multicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta("MulticastRateSpct", "multicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same threshold pattern as FloodThrMeta, applied to multicastRateThr.
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta("MulticastRateThr", "multicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta("MulticastRateTr", "multicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastRateTrBaseMeta = new AciPropertyMeta("MulticastRateTrBase", "multicastRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastRateTtlMeta = new AciPropertyMeta("MulticastRateTtl", "multicastRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// RepIntvEndMeta and RepIntvStartMeta use ModTsMeta's timestamp pattern but leave the
        /// first string array empty.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// StatusMeta is the only ReadWrite meta. Its pattern allows up to three of created,
        /// modified and deleted separated by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta("UnicastRateAvg", "unicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateLastMeta = new AciPropertyMeta("UnicastRateLast", "unicastRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta("UnicastRateMax", "unicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta("UnicastRateMin", "unicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta("UnicastRateSpct", "unicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta("UnicastRateThr", "unicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta("UnicastRateTr", "unicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateTrBaseMeta = new AciPropertyMeta("UnicastRateTrBase", "unicastRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateTtlMeta = new AciPropertyMeta("UnicastRateTtl", "unicastRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        #endregion // Property info
        /// <summary>
        /// Class-level metadata: the class name, the XML element name, the string
        /// CDeqptEgrBytes1mo, the version, OutputOnly access, an empty array, the admin privilege,
        /// and every property meta above in attribute-name order. childAction is the one attribute
        /// that WriteXml and LoadFromXml handle without a meta in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrBytes1mo", "eqptEgrBytes1mo", "CDeqptEgrBytes1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastRateAvgMeta, MulticastRateLastMeta, MulticastRateMaxMeta, MulticastRateMinMeta, MulticastRateSpctMeta, MulticastRateThrMeta, MulticastRateTrMeta, MulticastRateTrBaseMeta, MulticastRateTtlMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastRateAvgMeta, UnicastRateLastMeta, UnicastRateMaxMeta, UnicastRateMinMeta, UnicastRateSpctMeta, UnicastRateThrMeta, UnicastRateTrMeta, UnicastRateTrBaseMeta, UnicastRateTtlMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta }); } 
}
