/*
 * Holds one record of flood, multicast and unicast counters and rates, filled from an XML element
 * and written back out as XML. LoadFromXml walks the element's attributes into the private fields.
 * It parks unknown or unparsable attributes in xtraProperty, then builds a child object for each
 * nested element through ClassFactory and recurses into it. WriteXml emits the same names as
 * attributes in alphabetical order, followed by the children, and derives rn from dn when rn is
 * empty. The static AciPropertyMeta entries and Meta describe each property's attribute name,
 * type, access and value pattern.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Every data field is private with a get-only property, and no member of this class assigns a
    /// field outside LoadFromXml, so an instance changes only by loading XML. dn, rn, status,
    /// child, xtraProperty and dirtyMask0 are used here but declared in a base type; dn, rn and
    /// status travel through the same attribute paths as the fields below.
    /// </summary>
    public class EqptEgrBytes15min : ManagedObject {

        /// <summary>
        /// Read from and written as the childAction attribute. Unlike every other loaded field it
        /// has no AciPropertyMeta entry in Meta, and its property is protected internal rather than
        /// public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so text outside 0 to 65535, such as 70000 or -1, makes
        /// the parse throw; the raw text then goes to xtraProperty and this field keeps whatever it
        /// held before.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The twelve flood fields share one layout. The counters (Avg, Base, Cum, Last, Max, Min,
        /// Per, TrBase) are ulong parsed with ToUInt64, so negative text fails. floodRate is a
        /// double, floodSpct a ushort, floodThr a raw string and floodTr a long. The multicast and
        /// unicast groups below repeat this layout and add RateAvg, RateLast and similar double
        /// fields.
        /// </summary>
        private ulong floodAvg;
        private ulong floodBase;
        private ulong floodCum;
        private ulong floodLast;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        /// <summary>
        /// Stored exactly as read. LoadFromXml does not test it against the comma-separated token
        /// pattern in FloodThrMeta, so any string is kept and written back unchanged.
        /// </summary>
        private string floodThr;
        /// <summary>
        /// floodTr is the only signed field of the flood group: ToInt64 accepts a leading minus, so
        /// -12 loads here. On floodTrBase, a ulong, the same text fails to parse and lands in
        /// xtraProperty instead.
        /// </summary>
        private long floodTr;
        private ulong floodTrBase;
        /// <summary>
        /// Parsed with ToUInt32, so values above 4294967295 or below zero fail and are kept in
        /// xtraProperty; it is the only uint field in the class.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as the raw attribute text and not converted to a DateTime. ModTsMeta carries a
        /// timestamp pattern and the strings defaultValue and never, and nothing during load checks
        /// the value against any of them.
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
        /// Apart from multicastRateSpct (ushort) and multicastRateThr (string), every multicastRate
        /// field is a double, including multicastRateTr and multicastRateTrBase. By contrast,
        /// multicastTr and multicastTrBase further down are long and ulong, so code that compares
        /// the two families must convert between them.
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
        /// repIntvEnd and repIntvStart are raw strings. Their metadata describes a timestamp shape,
        /// but nothing here parses them, compares the two or checks that start precedes end.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The unicast fields mirror the multicast group name for name and type, and each travels
        /// through LoadFromXml and WriteXml under its own attribute name.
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
        /// Leaves every field at its language default, 0 for numbers and null for strings, until
        /// LoadFromXml fills them; no parent is recorded or notified.
        /// </summary>
        public EqptEgrBytes15min() {
        }

        /// <summary>
        /// Links the new object to pMo in both directions: SetParentManagedObject records the
        /// parent first, then pMo.AddManagedObject registers this object with it. A null pMo fails
        /// no later than the AddManagedObject call, with a NullReferenceException.
        /// </summary>
        public EqptEgrBytes15min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 rather than combining it with earlier bits, so after the
        /// call the mask equals that constant whatever it held before. WriteXml with
        /// WriteXmlOption.Dirty decides whether to emit anything by calling IsDirty.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Returns the raw childAction text as loaded, or null if no childAction attribute has been
        /// read into this instance.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Returns the stored ushort; a cnt attribute that failed to parse is reachable only
        /// through xtraProperty, not here.
        /// </summary>
        public ushort Cnt {
            get {
                return cnt;
            }
        }

        /// <summary>
        /// Like every public getter here, returns the stored field without computing anything; no
        /// average is derived from FloodCum and Cnt in this class.
        /// </summary>
        public ulong FloodAvg {
            get {
                return floodAvg;
            }
        }

        public ulong FloodBase {
            get {
                return floodBase;
            }
        }

        public ulong FloodCum {
            get {
                return floodCum;
            }
        }

        public ulong FloodLast {
            get {
                return floodLast;
            }
        }

        public ulong FloodMax {
            get {
                return floodMax;
            }
        }

        public ulong FloodMin {
            get {
                return floodMin;
            }
        }

        public ulong FloodPer {
            get {
                return floodPer;
            }
        }

        public double FloodRate {
            get {
                return floodRate;
            }
        }

        public ushort FloodSpct {
            get {
                return floodSpct;
            }
        }

        public string FloodThr {
            get {
                return floodThr;
            }
        }

        /// <summary>
        /// May be negative, unlike the ulong counters around it, because the field is parsed with
        /// ToInt64.
        /// </summary>
        public long FloodTr {
            get {
                return floodTr;
            }
        }

        public ulong FloodTrBase {
            get {
                return floodTrBase;
            }
        }

        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }

        /// <summary>
        /// Returns the text unparsed. Callers that need a time value must parse it themselves, and
        /// must also handle strings such as never, which ModTsMeta lists.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        public ulong MulticastAvg {
            get {
                return multicastAvg;
            }
        }

        public ulong MulticastBase {
            get {
                return multicastBase;
            }
        }

        public ulong MulticastCum {
            get {
                return multicastCum;
            }
        }

        public ulong MulticastLast {
            get {
                return multicastLast;
            }
        }

        public ulong MulticastMax {
            get {
                return multicastMax;
            }
        }

        public ulong MulticastMin {
            get {
                return multicastMin;
            }
        }

        public ulong MulticastPer {
            get {
                return multicastPer;
            }
        }

        /// <summary>
        /// Returns the double as parsed, which may be NaN or an infinity if the XML carried NaN,
        /// INF or -INF.
        /// </summary>
        public double MulticastRate {
            get {
                return multicastRate;
            }
        }

        public double MulticastRateAvg {
            get {
                return multicastRateAvg;
            }
        }

        public double MulticastRateLast {
            get {
                return multicastRateLast;
            }
        }

        public double MulticastRateMax {
            get {
                return multicastRateMax;
            }
        }

        public double MulticastRateMin {
            get {
                return multicastRateMin;
            }
        }

        public ushort MulticastRateSpct {
            get {
                return multicastRateSpct;
            }
        }

        public string MulticastRateThr {
            get {
                return multicastRateThr;
            }
        }

        public double MulticastRateTr {
            get {
                return multicastRateTr;
            }
        }

        public double MulticastRateTrBase {
            get {
                return multicastRateTrBase;
            }
        }

        public double MulticastRateTtl {
            get {
                return multicastRateTtl;
            }
        }

        public ushort MulticastSpct {
            get {
                return multicastSpct;
            }
        }

        public string MulticastThr {
            get {
                return multicastThr;
            }
        }

        public long MulticastTr {
            get {
                return multicastTr;
            }
        }

        public ulong MulticastTrBase {
            get {
                return multicastTrBase;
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

        public ulong UnicastAvg {
            get {
                return unicastAvg;
            }
        }

        public ulong UnicastBase {
            get {
                return unicastBase;
            }
        }

        public ulong UnicastCum {
            get {
                return unicastCum;
            }
        }

        public ulong UnicastLast {
            get {
                return unicastLast;
            }
        }

        public ulong UnicastMax {
            get {
                return unicastMax;
            }
        }

        public ulong UnicastMin {
            get {
                return unicastMin;
            }
        }

        public ulong UnicastPer {
            get {
                return unicastPer;
            }
        }

        public double UnicastRate {
            get {
                return unicastRate;
            }
        }

        public double UnicastRateAvg {
            get {
                return unicastRateAvg;
            }
        }

        public double UnicastRateLast {
            get {
                return unicastRateLast;
            }
        }

        public double UnicastRateMax {
            get {
                return unicastRateMax;
            }
        }

        public double UnicastRateMin {
            get {
                return unicastRateMin;
            }
        }

        public ushort UnicastRateSpct {
            get {
                return unicastRateSpct;
            }
        }

        public string UnicastRateThr {
            get {
                return unicastRateThr;
            }
        }

        public double UnicastRateTr {
            get {
                return unicastRateTr;
            }
        }

        public double UnicastRateTrBase {
            get {
                return unicastRateTrBase;
            }
        }

        public double UnicastRateTtl {
            get {
                return unicastRateTtl;
            }
        }

        public ushort UnicastSpct {
            get {
                return unicastSpct;
            }
        }

        public string UnicastThr {
            get {
                return unicastThr;
            }
        }

        /// <summary>
        /// Signed like FloodTr and MulticastTr, so consumers should not assume a nonnegative value
        /// the way they can for UnicastTrBase.
        /// </summary>
        public long UnicastTr {
            get {
                return unicastTr;
            }
        }

        public ulong UnicastTrBase {
            get {
                return unicastTrBase;
            }
        }

        /// <summary>
        /// Casts mo to AciBase and appends it to the same child list that LoadFromXml fills. An
        /// object that is not an AciBase makes the cast throw InvalidCastException, and null passes
        /// the cast unchanged. Unlike the pMo constructor, nothing here records a parent on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }

        /// <summary>
        /// Writes this object under the element name eqptEgrBytes15min by delegating to the
        /// overload below; calling that overload directly with another localName writes the same
        /// content under a different tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "eqptEgrBytes15min", option);
        }

        /// <summary>
        /// Returns without writing anything when option is Dirty and IsDirty reports false.
        /// Otherwise it opens localName, writes attributes, hands the writer and the same option to
        /// childWriteXml, and closes the element, so children nest inside it. Each attribute is
        /// written only when option is All. For any other option that passes the first check, the
        /// element carries no attributes of its own and holds only what childWriteXml writes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // All attributes must follow the start element and precede childWriteXml; once child
            // content has been written, XmlWriter throws InvalidOperationException on a further
            // WriteAttributeString.
            w.WriteStartElement(localName);
            // Attributes follow the alphabetical order of their names, with the inherited dn, rn
            // and status slotted in. LoadFromXml relies on this order only for rn, which needs dn
            // to appear earlier in the element.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString produces culture-invariant text, so numbers round-trip
                // through the XmlConvert.To calls in LoadFromXml regardless of the current
                // culture; 1234.5 is always written with a period, never a comma.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }

            if (option == WriteXmlOption.All) {
                // dn is written before rn so that a reader loading this output with LoadFromXml
                // has dn available when it reaches the rn attribute.
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodBase", XmlConvert.ToString(floodBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodLast", XmlConvert.ToString(floodLast));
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
                w.WriteAttributeString("floodTrBase", XmlConvert.ToString(floodTrBase));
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
                w.WriteAttributeString("multicastBase", XmlConvert.ToString(multicastBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastLast", XmlConvert.ToString(multicastLast));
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
                w.WriteAttributeString("multicastRateAvg", XmlConvert.ToString(multicastRateAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateLast", XmlConvert.ToString(multicastRateLast));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateMax", XmlConvert.ToString(multicastRateMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateMin", XmlConvert.ToString(multicastRateMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateSpct", XmlConvert.ToString(multicastRateSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateThr", multicastRateThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateTr", XmlConvert.ToString(multicastRateTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateTrBase", XmlConvert.ToString(multicastRateTrBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateTtl", XmlConvert.ToString(multicastRateTtl));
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
                w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(multicastTrBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }

            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is not, the written rn is derived from dn, without
                // changing the rn field itself. The pattern scans from the start, pushing a d
                // capture on each [ and popping one on each ], and (?(d)(?!)) rejects any stop
                // where a [ is still open. It therefore consumes everything up to the last / at
                // bracket depth zero. Replacing that with nothing leaves the last top-level
                // segment: a/b-[x/y] gives b-[x/y], because the / inside the brackets is skipped.
                // A dn with no top-level / does not match and is written whole.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All) {
                // status is an inherited field written as stored; unlike the counters it has no
                // getter in this class.
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastBase", XmlConvert.ToString(unicastBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastLast", XmlConvert.ToString(unicastLast));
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
                w.WriteAttributeString("unicastRateAvg", XmlConvert.ToString(unicastRateAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateLast", XmlConvert.ToString(unicastRateLast));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateMax", XmlConvert.ToString(unicastRateMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateMin", XmlConvert.ToString(unicastRateMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateSpct", XmlConvert.ToString(unicastRateSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateThr", unicastRateThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateTr", XmlConvert.ToString(unicastRateTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateTrBase", XmlConvert.ToString(unicastRateTrBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateTtl", XmlConvert.ToString(unicastRateTtl));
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

            if (option == WriteXmlOption.All) {
                // The last attribute; any attribute added to this class must also be written
                // before the childWriteXml call below, and in LoadFromXml it needs its own case or
                // it lands in xtraProperty.
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));
            }

            // Children are written after every attribute and before the end tag, and they receive
            // the same option, so the filtering rule chosen by the caller is passed down the tree.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r positioned on this object's start element. It first reads all attributes,
        /// then, unless the element was empty, reads content up to its own end tag, creating and
        /// loading one child object per nested element. Acihandle is stored through SetHandle
        /// before anything else and passed to every child, so a whole subtree shares one handle.
        /// Fields whose attributes are absent keep their previous values and children are appended
        /// to any already present, so loading twice into one object merges the two.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before MoveToNextAttribute, because once the reader sits
            // on an attribute it reports false. Testing afterwards would treat a self-closing
            // element as having content, and the Read loop would pull the following sibling
            // elements in as children and consume the parent's end tag.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // MoveToNextAttribute visits each attribute once and returns false after the last,
            // leaving the reader on that final attribute; the later r.Read call moves on from
            // there into the element's content.
            while (r.MoveToNextAttribute()) {
                try {
                    // Names are matched case-sensitively and exactly, so an attribute spelled Cnt
                    // instead of cnt falls to default and ends up in xtraProperty rather than in
                    // the field.
                    switch (r.Name) {
                        case "childAction": {
                                childAction=r.Value;
                                break;
                            }
                        case "cnt": {
                                // Text like abc makes ToUInt16 throw FormatException and 70000
                                // throws OverflowException. Either is caught below, so one bad
                                // attribute never stops the remaining attributes from loading.
                                cnt=XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "dn": {
                                // Stored verbatim; it must come before rn in the element for the
                                // rn case to derive rn from it.
                                dn=r.Value;
                                break;
                            }
                        case "floodAvg": {
                                // ToUInt64 covers 0 to 18446744073709551615. A minus sign, a
                                // fraction such as 1.5, or a value past that limit throws, and the
                                // text is kept in xtraProperty instead.
                                floodAvg=XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "floodBase": {
                                floodBase=XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "floodCum": {
                                floodCum=XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "floodLast": {
                                floodLast=XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "floodMax": {
                                floodMax=XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "floodMin": {
                                floodMin=XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "floodPer": {
                                floodPer=XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "floodRate": {
                                floodRate=XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "floodSpct": {
                                floodSpct=XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "floodThr": {
                                // String attributes take r.Value as is; the only string case that
                                // transforms its input is rn.
                                floodThr=r.Value;
                                break;
                            }
                        case "floodTr": {
                                floodTr=XmlConvert.ToInt64(r.Value);
                                break;
                            }
                        case "floodTrBase": {
                                floodTrBase=XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "lastCollOffset": {
                                lastCollOffset=XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "modTs": {
                                modTs=r.Value;
                                break;
                            }
                        case "multicastAvg": {
                                multicastAvg=XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "multicastBase": {
                                multicastBase=XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "multicastCum": {
                                multicastCum=XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "multicastLast": {
                                multicastLast=XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "multicastMax": {
                                multicastMax=XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "multicastMin": {
                                multicastMin=XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "multicastPer": {
                                multicastPer=XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "multicastRate": {
                                multicastRate=XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "multicastRateAvg": {
                                multicastRateAvg=XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "multicastRateLast": {
                                multicastRateLast=XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "multicastRateMax": {
                                multicastRateMax=XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "multicastRateMin": {
                                multicastRateMin=XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "multicastRateSpct": {
                                multicastRateSpct=XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "multicastRateThr": {
                                multicastRateThr=r.Value;
                                break;
                            }
                        case "multicastRateTr": {
                                multicastRateTr=XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "multicastRateTrBase": {
                                multicastRateTrBase=XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "multicastRateTtl": {
                                multicastRateTtl=XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "multicastSpct": {
                                multicastSpct=XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "multicastThr": {
                                multicastThr=r.Value;
                                break;
                            }
                        case "multicastTr": {
                                multicastTr=XmlConvert.ToInt64(r.Value);
                                break;
                            }
                        case "multicastTrBase": {
                                multicastTrBase=XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "repIntvEnd": {
                                repIntvEnd=r.Value;
                                break;
                            }
                        case "repIntvStart": {
                                repIntvStart=r.Value;
                                break;
                            }
                        case "rn": {
                                // rn is taken as given unless it is empty. Then, if dn already
                                // holds a value, rn is derived from dn with the same bracket-aware
                                // pattern WriteXml uses, so dn a/b-[x/y] yields rn b-[x/y]. If rn
                                // comes before dn in the element, the derivation sees whatever dn
                                // held at that moment; if that is empty, rn is stored empty.
                                rn=(string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "status": {
                                status=r.Value;
                                break;
                            }
                        case "unicastAvg": {
                                unicastAvg=XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "unicastBase": {
                                unicastBase=XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "unicastCum": {
                                unicastCum=XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "unicastLast": {
                                unicastLast=XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "unicastMax": {
                                unicastMax=XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "unicastMin": {
                                unicastMin=XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "unicastPer": {
                                unicastPer=XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "unicastRate": {
                                unicastRate=XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "unicastRateAvg": {
                                unicastRateAvg=XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "unicastRateLast": {
                                unicastRateLast=XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "unicastRateMax": {
                                unicastRateMax=XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "unicastRateMin": {
                                unicastRateMin=XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "unicastRateSpct": {
                                unicastRateSpct=XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "unicastRateThr": {
                                unicastRateThr=r.Value;
                                break;
                            }
                        case "unicastRateTr": {
                                unicastRateTr=XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "unicastRateTrBase": {
                                unicastRateTrBase=XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "unicastRateTtl": {
                                unicastRateTtl=XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "unicastSpct": {
                                unicastSpct=XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "unicastThr": {
                                unicastThr=r.Value;
                                break;
                            }
                        case "unicastTr": {
                                unicastTr=XmlConvert.ToInt64(r.Value);
                                break;
                            }
                        case "unicastTrBase": {
                                unicastTrBase=XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        default: {
                                // Unknown attribute names go into xtraProperty under the key that
                                // Utils.FirstCharUpper builds from the name. If Add throws, for
                                // example for a key already present, the catch below stores the
                                // value through the indexer instead.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                } catch (Exception) {
                    // Catches failures from every case. A field whose text would not parse keeps
                    // its old value, and the raw text is stored in xtraProperty under the
                    // converted name, replacing any earlier entry for that key. Because the try
                    // sits inside the loop, the next attribute is still processed.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so the method must stop here;
            // reading on would consume nodes that belong to the parent.
            if (isEmpty) {
                return;
            }
            // Reads content until this element's end tag. Text, whitespace, comments and other
            // node types fall through the switch and are skipped; only nested elements become
            // child objects.
            while (r.Read()) {
				switch (r.NodeType) {
					// Returns on the first EndElement seen at this level. Nested end tags never
					// reach this loop, because each child's LoadFromXml consumes its own subtree
					// up to and including its end tag; a child that stopped short would end this
					// loop early.
					case XmlNodeType.EndElement:
						return;
					case XmlNodeType.Element:
						// ClassFactory.CreateObject turns the element name into a new object. The
						// local named child hides the field, hence this.child on the next line.
						// The child is added before it loads, so it stays in the list even if its
						// load throws part way.
						AciBase child=ClassFactory.CreateObject(r.Name);
						this.child.Add(child);
						// Passes the same reader and handle down. On return the reader sits at the
						// child's end tag, or inside an empty child's start tag, and the next Read
						// continues with the following sibling.
						child.LoadFromXml(r, Acihandle);
						continue;
				}
            }
        }

        /// <summary>
        /// Always returns the text None; string.Format with no arguments returns its format string
        /// as is, since it has no placeholders.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        // Singatures for Aci object
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its attribute name and C# type. Every
        /// entry carries the same version constant and the same range string, and every entry
        /// except StatusMeta is ReadOnly. Only DnMeta and RnMeta pass 0 and 256 in the two
        /// positions that are null elsewhere.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts up to 57 comma-terminated names from the listed set, followed by at
        /// most one more name, so maxLow,avgMajor fits it. FloodThr, MulticastThr,
        /// MulticastRateThr, UnicastThr and UnicastRateThr repeat the same pattern, so a change to
        /// the name list has to be made in all five.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The timestamp pattern expects a four-digit year, a month from 01 to 12, a two-digit day,
        /// a T, an hour from 00 to 23, minutes and seconds, an optional dot with three digits, and
        /// an optional offset written only with a plus sign. Among the timestamp entries, only
        /// ModTsMeta also lists defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta("MulticastRateAvg", "multicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateLastMeta = new AciPropertyMeta("MulticastRateLast", "multicastRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta("MulticastRateMax", "multicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta("MulticastRateMin", "multicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta("MulticastRateSpct", "multicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta("MulticastRateThr", "multicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta("MulticastRateTr", "multicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateTrBaseMeta = new AciPropertyMeta("MulticastRateTrBase", "multicastRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateTtlMeta = new AciPropertyMeta("MulticastRateTtl", "multicastRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta, with an empty list where ModTsMeta lists
        /// defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite entry. Its pattern allows up to three of created, modified and
        /// deleted, separated by commas, such as created,modified. LoadFromXml stores status as a
        /// plain string without applying this pattern.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta("UnicastRateAvg", "unicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateLastMeta = new AciPropertyMeta("UnicastRateLast", "unicastRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta("UnicastRateMax", "unicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta("UnicastRateMin", "unicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta("UnicastRateSpct", "unicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta("UnicastRateThr", "unicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta("UnicastRateTr", "unicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateTrBaseMeta = new AciPropertyMeta("UnicastRateTrBase", "unicastRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateTtlMeta = new AciPropertyMeta("UnicastRateTtl", "unicastRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Binds the class name, the element name used by the first WriteXml overload, a further
        /// name string, the version constant, OutputOnly access and the admin privilege to the
        /// property list. The list follows the alphabetical order of WriteXml and covers every
        /// attribute it writes except childAction. AccessPrivilege above is a separate array with
        /// the same content, so a privilege change must be made in both places.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrBytes15min", "eqptEgrBytes15min", "CDeqptEgrBytes15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastRateAvgMeta, MulticastRateLastMeta, MulticastRateMaxMeta, MulticastRateMinMeta, MulticastRateSpctMeta, MulticastRateThrMeta, MulticastRateTrMeta, MulticastRateTrBaseMeta, MulticastRateTtlMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastRateAvgMeta, UnicastRateLastMeta, UnicastRateMaxMeta, UnicastRateMinMeta, UnicastRateSpctMeta, UnicastRateThrMeta, UnicastRateTrMeta, UnicastRateTrBaseMeta, UnicastRateTtlMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta});
        /// <summary>
        /// The only value MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
        static Dictionary<string, int> nameIndex;
    }
}
