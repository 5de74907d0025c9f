/*
 * Holds one read-only snapshot of byte counters in four groups named drop, flood, multicast and
 * unicast, each with the same twelve fields, plus a count, an interval start and end, and a
 * timestamp, and moves that snapshot to and from XML. LoadFromXml fills the private fields from
 * the element's attributes, then builds one child object per nested element through ClassFactory.
 * WriteXml emits the same attributes and then the children. Only LoadFromXml assigns the fields,
 * so a fresh instance reports zeros and nulls until it loads. The static metas record each
 * serialized property's type, access and allowed pattern.
 */
namespace Calranex.Aci {

    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary> 
    /// L2IngrBytes15min Managed Object.
    /// </summary>  
    public class L2IngrBytes15min : ManagedObject {

        //member properties


        private string childAction;
        /// <summary>
        /// Because cnt is a ushort, a loaded value above 65535 or below 0 fails XmlConvert.ToUInt16
        /// in LoadFromXml. That raw text then goes to the extra-property bag, and this field keeps
        /// its earlier value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The drop group starts here. The flood, multicast and unicast groups repeat the same
        /// twelve suffixes with the same types: ulong for most, double for Rate, ushort for Spct,
        /// string for Thr and signed long for Tr. Each field is 0 or null until LoadFromXml assigns
        /// it.
        /// </summary>
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        /// <summary>
        /// The ushort type limits loaded values to 0 through 65535. Anything outside that range or
        /// non-numeric lands in the extra-property bag instead.
        /// </summary>
        private ushort dropSpct;
        /// <summary>
        /// Holds the attribute text exactly as read. DropThrMeta gives a pattern for a
        /// comma-separated list of names, but LoadFromXml checks nothing against it.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// This is the group's only signed counter. The text -5 loads here, while the same text
        /// sent as dropTrBase overflows ulong and is kept as a raw string in the extra-property
        /// bag.
        /// </summary>
        private long dropTr;
        private ulong dropTrBase;
        /// <summary>
        /// The flood group has the same layout and types as the drop group. Each field has its own
        /// case in LoadFromXml, its own attribute line in WriteXml and its own meta listed in Meta.
        /// A field added here needs all three or it will not round-trip.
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
        private string floodThr;
        private long floodTr;
        private ulong floodTrBase;
        /// <summary>
        /// As a uint, this field accepts 0 through 4294967295 on load. A negative or larger value
        /// is stored as raw text in the extra-property bag.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Stored as the raw attribute string. Nothing here parses it as a time, so any text a load
        /// supplies comes back out of WriteXml unchanged.
        /// </summary>
        private string modTs;
        /// <summary>
        /// The multicast group mirrors the drop group field for field, including the signed Tr and
        /// the double Rate.
        /// </summary>
        private ulong multicastAvg;
        private ulong multicastBase;
        private ulong multicastCum;
        private ulong multicastLast;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private ulong multicastTrBase;
        /// <summary>
        /// Both interval bounds stay strings through load and write. No parsing or ordering check
        /// is applied to them, so an end earlier than the start is kept as given.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The unicast group mirrors the drop group. Its attributes are written last in WriteXml,
        /// after rn and status, because attributes are emitted in alphabetical order.
        /// </summary>
        private ulong unicastAvg;
        private ulong unicastBase;
        private ulong unicastCum;
        private ulong unicastLast;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        private ulong unicastTrBase;

        /// <summary>
        /// MarkDirty assigns this mask to dirtyMask0 wholesale, replacing whatever bits were there
        /// rather than combining with them.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;

        /// <summary>
        /// Default constructor
        /// </summary> 
        public L2IngrBytes15min() {
        }

        /// <summary>
        /// Constructor with parent.
        /// </summary>
        /// <param name="pMo"> Parent managed object.</param>
        public L2IngrBytes15min(ManagedObject pMo) {
            // The parent link is set on this object first, and then the parent is told to add it,
            // so both sides know each other once construction ends. A null parent throws a
            // NullReferenceException at the AddManagedObject call at the latest.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marked property change
        /// </summary>
        public override void MarkDirty() {
            // Even after this is called, a write with the Dirty option emits only a bare element
            // and the children. Every attribute in WriteXml is gated on the All option.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Child action
        /// </summary> 
        protected internal string ChildAction {
            // childAction has no meta in Meta's property list and no public getter, yet
            // LoadFromXml reads it and WriteXml writes it like any other attribute.
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Cnt
        /// </summary>
        public ushort Cnt {
            // Returns 0 on an instance that has not loaded. The same holds for every numeric
            // getter below, because only LoadFromXml assigns the backing fields.
            get {
                return this.cnt;
            }
        }

        /// <summary>
        /// DropAvg
        /// </summary>
        public ulong DropAvg {
            get {
                return this.dropAvg;
            }
        }

        /// <summary>
        /// DropBase
        /// </summary>
        public ulong DropBase {
            get {
                return this.dropBase;
            }
        }

        /// <summary>
        /// DropCum
        /// </summary>
        public ulong DropCum {
            get {
                return this.dropCum;
            }
        }

        /// <summary>
        /// DropLast
        /// </summary>
        public ulong DropLast {
            get {
                return this.dropLast;
            }
        }

        /// <summary>
        /// DropMax
        /// </summary>
        public ulong DropMax {
            get {
                return this.dropMax;
            }
        }

        /// <summary>
        /// DropMin
        /// </summary>
        public ulong DropMin {
            get {
                return this.dropMin;
            }
        }

        /// <summary>
        /// DropPer
        /// </summary>
        public ulong DropPer {
            get {
                return this.dropPer;
            }
        }

        /// <summary>
        /// DropRate
        /// </summary>
        public double DropRate {
            get {
                return this.dropRate;
            }
        }

        /// <summary>
        /// DropSpct
        /// </summary>
        public ushort DropSpct {
            get {
                return this.dropSpct;
            }
        }

        /// <summary>
        /// DropThr
        /// </summary>
        public string DropThr {
            // Returns null until a load supplies dropThr. The string is not split or validated, so
            // callers get the comma-separated text as it arrived.
            get {
                return this.dropThr;
            }
        }

        /// <summary>
        /// DropTr
        /// </summary>
        public long DropTr {
            // The only signed value in the group, so a caller may see a negative number here but
            // never from the ulong getters.
            get {
                return this.dropTr;
            }
        }

        /// <summary>
        /// DropTrBase
        /// </summary>
        public ulong DropTrBase {
            get {
                return this.dropTrBase;
            }
        }

        /// <summary>
        /// FloodAvg
        /// </summary>
        public ulong FloodAvg {
            get {
                return this.floodAvg;
            }
        }

        /// <summary>
        /// FloodBase
        /// </summary>
        public ulong FloodBase {
            get {
                return this.floodBase;
            }
        }

        /// <summary>
        /// FloodCum
        /// </summary>
        public ulong FloodCum {
            get {
                return this.floodCum;
            }
        }

        /// <summary>
        /// FloodLast
        /// </summary>
        public ulong FloodLast {
            get {
                return this.floodLast;
            }
        }

        /// <summary>
        /// FloodMax
        /// </summary>
        public ulong FloodMax {
            get {
                return this.floodMax;
            }
        }

        /// <summary>
        /// FloodMin
        /// </summary>
        public ulong FloodMin {
            get {
                return this.floodMin;
            }
        }

        /// <summary>
        /// FloodPer
        /// </summary>
        public ulong FloodPer {
            get {
                return this.floodPer;
            }
        }

        /// <summary>
        /// FloodRate
        /// </summary>
        public double FloodRate {
            get {
                return this.floodRate;
            }
        }

        /// <summary>
        /// FloodSpct
        /// </summary>
        public ushort FloodSpct {
            get {
                return this.floodSpct;
            }
        }

        /// <summary>
        /// FloodThr
        /// </summary>
        public string FloodThr {
            get {
                return this.floodThr;
            }
        }

        /// <summary>
        /// FloodTr
        /// </summary>
        public long FloodTr {
            get {
                return this.floodTr;
            }
        }

        /// <summary>
        /// FloodTrBase
        /// </summary>
        public ulong FloodTrBase {
            get {
                return this.floodTrBase;
            }
        }

        /// <summary>
        /// LastCollOffset
        /// </summary>
        public uint LastCollOffset {
            // Returns 0 both before any load and when the loaded value was 0, so the two cases
            // cannot be told apart from this getter.
            get {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// ModTs
        /// </summary>
        public string ModTs {
            // Returns the raw string or null. Callers that need a time value must parse it
            // themselves.
            get {
                return this.modTs;
            }
        }

        /// <summary>
        /// MulticastAvg
        /// </summary>
        public ulong MulticastAvg {
            get {
                return this.multicastAvg;
            }
        }

        /// <summary>
        /// MulticastBase
        /// </summary>
        public ulong MulticastBase {
            get {
                return this.multicastBase;
            }
        }

        /// <summary>
        /// MulticastCum
        /// </summary>
        public ulong MulticastCum {
            get {
                return this.multicastCum;
            }
        }

        /// <summary>
        /// MulticastLast
        /// </summary>
        public ulong MulticastLast {
            get {
                return this.multicastLast;
            }
        }

        /// <summary>
        /// MulticastMax
        /// </summary>
        public ulong MulticastMax {
            get {
                return this.multicastMax;
            }
        }

        /// <summary>
        /// MulticastMin
        /// </summary>
        public ulong MulticastMin {
            get {
                return this.multicastMin;
            }
        }

        /// <summary>
        /// MulticastPer
        /// </summary>
        public ulong MulticastPer {
            get {
                return this.multicastPer;
            }
        }

        /// <summary>
        /// MulticastRate
        /// </summary>
        public double MulticastRate {
            get {
                return this.multicastRate;
            }
        }

        /// <summary>
        /// MulticastSpct
        /// </summary>
        public ushort MulticastSpct {
            get {
                return this.multicastSpct;
            }
        }

        /// <summary>
        /// MulticastThr
        /// </summary>
        public string MulticastThr {
            get {
                return this.multicastThr;
            }
        }

        /// <summary>
        /// MulticastTr
        /// </summary>
        public long MulticastTr {
            get {
                return this.multicastTr;
            }
        }

        /// <summary>
        /// MulticastTrBase
        /// </summary>
        public ulong MulticastTrBase {
            get {
                return this.multicastTrBase;
            }
        }

        /// <summary>
        /// RepIntvEnd
        /// </summary>
        public string RepIntvEnd {
            // Like RepIntvStart, this returns null on an unloaded instance and otherwise the text
            // as loaded.
            get {
                return this.repIntvEnd;
            }
        }

        /// <summary>
        /// RepIntvStart
        /// </summary>
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// UnicastAvg
        /// </summary>
        public ulong UnicastAvg {
            get {
                return this.unicastAvg;
            }
        }

        /// <summary>
        /// UnicastBase
        /// </summary>
        public ulong UnicastBase {
            get {
                return this.unicastBase;
            }
        }

        /// <summary>
        /// UnicastCum
        /// </summary>
        public ulong UnicastCum {
            get {
                return this.unicastCum;
            }
        }

        /// <summary>
        /// UnicastLast
        /// </summary>
        public ulong UnicastLast {
            get {
                return this.unicastLast;
            }
        }

        /// <summary>
        /// UnicastMax
        /// </summary>
        public ulong UnicastMax {
            get {
                return this.unicastMax;
            }
        }

        /// <summary>
        /// UnicastMin
        /// </summary>
        public ulong UnicastMin {
            get {
                return this.unicastMin;
            }
        }

        /// <summary>
        /// UnicastPer
        /// </summary>
        public ulong UnicastPer {
            get {
                return this.unicastPer;
            }
        }

        /// <summary>
        /// UnicastRate
        /// </summary>
        public double UnicastRate {
            get {
                // A double like the other Rate getters, so comparisons should allow for NaN when
                // the source sent it.
                return this.unicastRate;
            }
        }

        /// <summary>
        /// UnicastSpct
        /// </summary>
        public ushort UnicastSpct {
            get {
                return this.unicastSpct;
            }
        }

        /// <summary>
        /// UnicastThr
        /// </summary>
        public string UnicastThr {
            get {
                return this.unicastThr;
            }
        }

        /// <summary>
        /// UnicastTr
        /// </summary>
        public long UnicastTr {
            get {
                return this.unicastTr;
            }
        }

        /// <summary>
        /// UnicastTrBase
        /// </summary>
        public ulong UnicastTrBase {
            // The last getter in the unicast group. Like the other TrBase getters it is unsigned
            // while the matching Tr getter is signed.
            get {
                return this.unicastTrBase;
            }
        }

        /// <summary>
        /// Add child object.
        /// </summary>
        /// <param name="mo"> added child managed object.</param>
        public void AddChild(ManagedObject mo) {
            // The explicit cast fails with InvalidCastException at run time for an object that
            // isn't an AciBase. The object joins the same child collection that LoadFromXml
            // appends to.
            this.child.Add((AciBase) mo);
        }



        /// <summary>
        /// Write XML to writer with options
        /// </summary>
        /// <param name="w">XMLWriter</param>
        /// <param name="option">WriteXmlOptions</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // The element name is fixed here. It matches the XML name given in Meta, so output
            // from this overload uses the same tag that selects this type's element.
            WriteXml(w, "l2IngrBytes15min", option);
        }


        /// <summary>
        /// Write XML to writer w with local name and options.
        /// </summary>
        /// <param name="w">XMLWriter</param>
        /// <param name="localName">localName</param>
        /// <param name="option">WriteXmlOption</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

            // For a Dirty write of an unmodified object nothing is emitted, not even an empty
            // element, so the surrounding document simply omits it.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;

            // Opens the element. The matching WriteEndElement comes after the children, so an
            // exception in between leaves the element open in the writer.
            w.WriteStartElement(localName);


            // Every attribute is gated on All. Under Dirty, or any other option, the element comes
            // out with no attributes, and its children still receive the same option.
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("childAction", this.childAction);
            // XmlConvert writes culture-invariant text, and XmlConvert.ToUInt16 in LoadFromXml
            // reads it back the same way whatever the thread's culture is.
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            // dn is written before rn. LoadFromXml reads attributes in document order and can only
            // derive an empty rn from a dn it has already seen.
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("dn", this.dn);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("dropBase", XmlConvert.ToString(this.dropBase));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("dropLast", XmlConvert.ToString(this.dropLast));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
            // String fields are passed through as stored. The writer escapes characters such as
            // ampersand, less-than and quote in attribute values.
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("dropThr", this.dropThr);
            // A negative trend value is written with a leading minus sign, which
            // XmlConvert.ToInt64 reads back. A ulong field could never produce one.
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.dropTrBase));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("floodBase", XmlConvert.ToString(this.floodBase));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("floodLast", XmlConvert.ToString(this.floodLast));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("floodThr", this.floodThr);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("floodTrBase", XmlConvert.ToString(this.floodTrBase));
            // Written as an unsigned decimal, so every value this field can hold is accepted again
            // by XmlConvert.ToUInt32 on reload.
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            // Written without reformatting. Whatever text LoadFromXml stored, valid against
            // ModTsMeta or not, goes back out.
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("modTs", this.modTs);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("multicastBase", XmlConvert.ToString(this.multicastBase));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("multicastLast", XmlConvert.ToString(this.multicastLast));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("multicastThr", this.multicastThr);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(this.multicastTrBase));
            // The interval end is written before its start because attributes follow alphabetical
            // order. Neither depends on the other during load.
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn was never set but dn is known, rn is taken as everything after the last
            // slash of dn. A dn with no slash is written unchanged as rn.
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            // The status text goes out verbatim. Like every other attribute, it is skipped
            // entirely unless the option is All.
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("status", this.status);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("unicastBase", XmlConvert.ToString(this.unicastBase));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("unicastLast", XmlConvert.ToString(this.unicastLast));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("unicastThr", this.unicastThr);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(this.unicastTrBase));
            // Children are written after all attributes, because an XmlWriter rejects attributes
            // once child content has started. The option is handed down so that children apply the
            // same Dirty or All choice.
            this.childWriteXml(w, option);
            // Closes the element opened above, after the children, so child elements nest inside
            // it.
            w.WriteEndElement();

        }


        /// <summary> 
        /// Load object and its children from XML.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This must be read before moving onto the attributes, because a reader positioned on
            // an attribute reports false. Without it, a self-closing element would send the child
            // loop below reading past it into the parent's following nodes.
            bool Empty = r.IsEmptyElement;

            // The handle is stored before any attribute is read. The same handle is then passed to
            // every child's LoadFromXml, so the whole loaded subtree shares it.
            SetHandle(Acihandle);
            // Walks the attributes in document order, so rn can see dn only when dn comes first in
            // the source element.
            while (r.MoveToNextAttribute()) {
                // Each attribute is converted inside its own try. One bad value, say cnt of 70000,
                // moves only that attribute to the extra-property bag while the rest still load.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            // Overflow, as with 70000, and malformed text, as with abc, both throw
                            // here and end in the catch below. The field keeps its prior value,
                            // which is 0 on a fresh object.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            // dn is stored as given, with no length or shape check. The rn case
                            // below relies on it being set first.
                            this.dn = r.Value;
                            break;

                        case "dropAvg":
                            // Every ulong conversion rejects negative text. For example, -1 throws
                            // an OverflowException, and the raw text is kept under the attribute's
                            // key in the extra-property bag.
                            this.dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropBase":
                            this.dropBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropCum":
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropLast":
                            this.dropLast = XmlConvert.ToUInt64(r.Value);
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
                            // Threshold text is stored verbatim, including an empty string. An
                            // empty value loads as empty, not as null.
                            this.dropThr = r.Value;
                            break;

                        case "dropTr":
                            // The Tr fields use ToInt64, so negative values load normally. Only
                            // text outside the long range or non-numeric text falls to the catch.
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "dropTrBase":
                            this.dropTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "floodAvg":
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
                            this.floodThr = r.Value;
                            break;

                        case "floodTr":
                            this.floodTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "floodTrBase":
                            this.floodTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "lastCollOffset":
                            // uint conversion accepts 0 through 4294967295. Any other value is
                            // stored as raw text in the extra-property bag.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "modTs":
                            // modTs is kept as plain text. No timestamp parsing happens here, so
                            // an unusual format never throws.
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
                            this.multicastRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "multicastSpct":
                            this.multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "multicastThr":
                            this.multicastThr = r.Value;
                            break;

                        case "multicastTr":
                            this.multicastTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "multicastTrBase":
                            this.multicastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "repIntvEnd":
                            // Both interval bounds are assigned as raw strings and can never fail
                            // conversion.
                            this.repIntvEnd = r.Value;
                            break;

                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;

                        case "rn":
                            // When rn arrives empty and dn was already read, rn is rebuilt from
                            // dn. The pattern uses a balancing group to track square-bracket depth
                            // and strips the longest prefix ending in a slash outside brackets.
                            // For dn a/b/[c/d], the slash inside the brackets is skipped and rn
                            // becomes [c/d]. If dn comes later or is missing, rn stays empty, and
                            // an absent rn attribute leaves rn untouched.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;

                        case "status":
                            // Status is assigned verbatim, with no check against the created,
                            // modified or deleted pattern in StatusMeta.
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
                            this.unicastRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "unicastSpct":
                            this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "unicastThr":
                            this.unicastThr = r.Value;
                            break;

                        case "unicastTr":
                            this.unicastTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "unicastTrBase":
                            this.unicastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        // Any attribute without its own case, including ones this type has no
                        // field for, is kept under the key that Utils.FirstCharUpper makes from
                        // its name, so the data is not dropped.
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Conversion failures and a throwing Add both end here. The raw text is stored
                    // through the indexer, which overwrites any earlier entry under the same key,
                    // and the target field keeps its previous value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children, so the method returns with the reader still
            // on its last attribute, or on the element itself if it had none.
            if (Empty) return;

            // Reads forward until this element's end tag. If the input ends first, Read returns
            // false and the loop exits without error.
            while (r.Read()) {
                // This end tag belongs to the element being loaded only if each child's
                // LoadFromXml has consumed its own subtree through its own end tag. The loop
                // depends on that.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) continue;

                // The element name alone selects the child's type through the factory. Nothing
                // here checks that the child belongs under this object.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                // The child joins the list before it loads. If its load throws, a partly filled
                // child stays in the collection.
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Make parent DN.
        /// </summary>
        public string MakePDn()
        {
            // This returns the constant None regardless of dn or parent. string.Format with no
            // arguments and no braces returns the format text unchanged.
            return string.Format("None");
        }

        /// <summary>
        /// L2IngrBytes15min access privileges.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Each property meta passes, in order, the property name, the XML attribute name, the
        /// field's type, a version constant, the access type, three slots most leave null, and two
        /// string arrays. The type given here matches the field's declared type, ushort in this
        /// case.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// DnMeta and RnMeta are the only metas that pass the uint values 0 and 256 in the two
        /// slots the others leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// This pattern accepts a comma-separated list of at most 58 of the listed names, allows a
        /// trailing comma, and also matches an empty string. For example, maxCrit,avgWarn matches.
        /// The four Thr metas use identical patterns.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The Tr metas declare long, the only signed numeric type among the group metas,
        /// consistent with the ToInt64 used in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Declared as uint, matching lastCollOffset and its ToUInt32 conversion.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a four-digit year, two-digit month and day, a T, then hours,
        /// minutes and seconds. Optional three-digit fractional seconds and an optional plus-sign
        /// offset of hours and minutes may follow. ModTsMeta alone lists the names defaultValue and
        /// never in the array the other metas leave empty.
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
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// RepIntvEndMeta and RepIntvStartMeta use the same timestamp pattern as ModTsMeta but list
        /// no extra names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// RnMeta is read-only here, while LoadFromXml may still fill rn by deriving it from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// StatusMeta is the only meta here with ReadWrite access. Its pattern allows up to three
        /// of created, modified and deleted, comma-separated, such as created,modified, and an
        /// empty value also matches.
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
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The last property meta. Meta's list below ends with it, in the same order the metas are
        /// declared.
        /// </summary>
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The type meta pairs the class name with the element name l2IngrBytes15min that WriteXml
        /// uses. Access is OutputOnly and admin is the sole privilege, as in AccessPrivilege. The
        /// property metas are listed in declaration order, and childAction has none. A property
        /// added to this class needs its meta appended here too.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytes15min", "l2IngrBytes15min", "CDl2IngrBytes15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
        }, new string[] { "admin" }, new AciPropertyMeta[] {
            CntMeta,
            DnMeta,
            DropAvgMeta,
            DropBaseMeta,
            DropCumMeta,
            DropLastMeta,
            DropMaxMeta,
            DropMinMeta,
            DropPerMeta,
            DropRateMeta,
            DropSpctMeta,
            DropThrMeta,
            DropTrMeta,
            DropTrBaseMeta,
            FloodAvgMeta,
            FloodBaseMeta,
            FloodCumMeta,
            FloodLastMeta,
            FloodMaxMeta,
            FloodMinMeta,
            FloodPerMeta,
            FloodRateMeta,
            FloodSpctMeta,
            FloodThrMeta,
            FloodTrMeta,
            FloodTrBaseMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            MulticastAvgMeta,
            MulticastBaseMeta,
            MulticastCumMeta,
            MulticastLastMeta,
            MulticastMaxMeta,
            MulticastMinMeta,
            MulticastPerMeta,
            MulticastRateMeta,
            MulticastSpctMeta,
            MulticastThrMeta,
            MulticastTrMeta,
            MulticastTrBaseMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta,
            UnicastAvgMeta,
            UnicastBaseMeta,
            UnicastCumMeta,
            UnicastLastMeta,
            UnicastMaxMeta,
            UnicastMinMeta,
            UnicastPerMeta,
            UnicastRateMeta,
            UnicastSpctMeta,
            UnicastThrMeta,
            UnicastTrMeta,
            UnicastTrBaseMeta,
        });
    }
}
