/*
 * Holds one snapshot of receive statistics for three counters: rxdrops, rxerrors and rxpackets.
 * Each counter has the same twelve fields, and the snapshot also carries interval, timestamp and
 * identity values; the class moves all of it to and from XML. LoadFromXml fills the fields from
 * one element's attributes, sends unknown or unparsable attributes to xtraProperty, then builds
 * nested elements as children through ClassFactory. WriteXml writes the same attributes in
 * alphabetical order, but only under WriteXmlOption.All, then passes the option to the children.
 * In both directions an empty rn falls back to the last segment of dn outside square brackets, and
 * the static metadata must stay declared before Meta, which collects it.
 */
using System;

namespace Calranex.Aci
{
    /// <summary>
    /// Uses dn, rn, status, child, xtraProperty and dirtyMask0 without declaring them, so they come
    /// from ManagedObject. No property here has a setter, so after construction only LoadFromXml
    /// changes these fields.
    /// </summary>
    public class VnsRxPkts1mo : ManagedObject
    {
        #region Property Declarations
        /// <summary>
        /// Written only under WriteXmlOption.All and read from the childAction attribute; unlike
        /// every other attribute, it has no AciPropertyMeta entry in Meta.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value outside 0 to 65535, such as "70000", throws;
        /// the attribute then lands in xtraProperty and this field keeps its earlier value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32 and written back with XmlConvert.ToString, so the text
        /// round-trips in invariant culture.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as raw text and never parsed here; ModTsMeta holds the pattern the text is
        /// described by.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Like repIntvStart, stored exactly as read; no ordering between start and end is checked.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// First of three parallel groups (rxdrops, rxerrors, rxpackets). Each group uses the same
        /// twelve suffixes: Rate is a double, Spct a ushort, Thr a string, and the other nine are
        /// longs.
        /// </summary>
        private long rxdropsAvg;
        private long rxdropsBase;
        private long rxdropsCum;
        private long rxdropsLast;
        private long rxdropsMax;
        private long rxdropsMin;
        private long rxdropsPer;
        private double rxdropsRate;
        /// <summary>
        /// A ushort, so any attribute text above 65535 fails conversion and is kept in xtraProperty
        /// instead.
        /// </summary>
        private ushort rxdropsSpct;
        /// <summary>
        /// Stored as raw text without checking it against the comma-separated pattern in
        /// RxdropsThrMeta.
        /// </summary>
        private string rxdropsThr;
        private long rxdropsTr;
        private long rxdropsTrBase;
        /// <summary>
        /// Second group, with the same twelve suffixes and types as the rxdrops group; each member
        /// is read and written in the same way.
        /// </summary>
        private long rxerrorsAvg;
        private long rxerrorsBase;
        private long rxerrorsCum;
        private long rxerrorsLast;
        private long rxerrorsMax;
        private long rxerrorsMin;
        private long rxerrorsPer;
        private double rxerrorsRate;
        private ushort rxerrorsSpct;
        private string rxerrorsThr;
        private long rxerrorsTr;
        private long rxerrorsTrBase;
        /// <summary>
        /// Third group, mirroring the other two; its fields appear last among the counters in both
        /// the writer and the reader.
        /// </summary>
        private long rxpacketsAvg;
        private long rxpacketsBase;
        private long rxpacketsCum;
        private long rxpacketsLast;
        private long rxpacketsMax;
        private long rxpacketsMin;
        private long rxpacketsPer;
        private double rxpacketsRate;
        private ushort rxpacketsSpct;
        private string rxpacketsThr;
        private long rxpacketsTr;
        private long rxpacketsTrBase;
        /// <summary>
        /// 15u is binary 1111, so the four lowest bits are set; MarkDirty uses it as the whole
        /// value of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion
        #region Constructors
        /// <summary>
        /// Leaves every field at its default (0 for numbers, null for strings) and attaches no
        /// parent; LoadFromXml fills the fields later.
        /// </summary>
        public VnsRxPkts1mo() : base()
        {
        }
        /// <summary>
        /// Sets the parent link first, then registers this object in the parent's collection, so
        /// the parent already sees a child that points back to it. A null pMo fails at the latest
        /// at the AddManagedObject call.
        /// </summary>
        public VnsRxPkts1mo(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion
        #region Property Accessors
        /// <summary>
        /// Assigns the mask rather than OR-ing into it, so bits outside the four in FLD_MASK0 are
        /// cleared. For example, a mask of 16 becomes 15.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Narrower than the other accessors: only derived classes and code in the same assembly
        /// can read childAction.
        /// </summary>
        protected internal string ChildAction{get { return childAction; }}
        /// <summary>
        /// Every accessor from here on is a plain getter over the matching field; none of them
        /// converts or validates.
        /// </summary>
        public ushort Cnt{get { return cnt; }}
        public uint LastCollOffset{get { return lastCollOffset; }}
        public string ModTs{get { return modTs; }}
        public string RepIntvEnd{get { return repIntvEnd; }}
        public string RepIntvStart{get { return repIntvStart; }}
        /// <summary>
        /// Returns whatever the last LoadFromXml set, or 0 if the attribute never appeared.
        /// </summary>
        public long RxdropsAvg{get { return rxdropsAvg; }}
        public long RxdropsBase{get { return rxdropsBase; }}
        public long RxdropsCum{get { return rxdropsCum; }}
        public long RxdropsLast{get { return rxdropsLast; }}
        public long RxdropsMax{get { return rxdropsMax; }}
        public long RxdropsMin{get { return rxdropsMin; }}
        public long RxdropsPer{get { return rxdropsPer; }}
        /// <summary>
        /// May return NaN or infinity if the XML carried "NaN" or "INF".
        /// </summary>
        public double RxdropsRate{get { return rxdropsRate; }}
        public ushort RxdropsSpct{get { return rxdropsSpct; }}
        /// <summary>
        /// Returns null, not an empty string, when no rxdropsThr attribute was read.
        /// </summary>
        public string RxdropsThr{get { return rxdropsThr; }}
        public long RxdropsTr{get { return rxdropsTr; }}
        public long RxdropsTrBase{get { return rxdropsTrBase; }}
        /// <summary>
        /// The rxerrors getters follow the rxdrops getters exactly, with the same types and
        /// defaults.
        /// </summary>
        public long RxerrorsAvg{get { return rxerrorsAvg; }}
        public long RxerrorsBase{get { return rxerrorsBase; }}
        public long RxerrorsCum{get { return rxerrorsCum; }}
        public long RxerrorsLast{get { return rxerrorsLast; }}
        public long RxerrorsMax{get { return rxerrorsMax; }}
        public long RxerrorsMin{get { return rxerrorsMin; }}
        public long RxerrorsPer{get { return rxerrorsPer; }}
        public double RxerrorsRate{get { return rxerrorsRate; }}
        public ushort RxerrorsSpct{get { return rxerrorsSpct; }}
        public string RxerrorsThr{get { return rxerrorsThr; }}
        public long RxerrorsTr{get { return rxerrorsTr; }}
        public long RxerrorsTrBase{get { return rxerrorsTrBase; }}
        /// <summary>
        /// The rxpackets getters complete the three groups.
        /// </summary>
        public long RxpacketsAvg{get { return rxpacketsAvg; }}
        public long RxpacketsBase{get { return rxpacketsBase; }}
        public long RxpacketsCum{get { return rxpacketsCum; }}
        public long RxpacketsLast{get { return rxpacketsLast; }}
        public long RxpacketsMax{get { return rxpacketsMax; }}
        public long RxpacketsMin{get { return rxpacketsMin; }}
        public long RxpacketsPer{get { return rxpacketsPer; }}
        public double RxpacketsRate{get { return rxpacketsRate; }}
        public ushort RxpacketsSpct{get { return rxpacketsSpct; }}
        public string RxpacketsThr{get { return rxpacketsThr; }}
        public long RxpacketsTr{get { return rxpacketsTr; }}
        public long RxpacketsTrBase{get { return rxpacketsTrBase; }}
        #endregion
        #region Add Child
        /// <summary>
        /// Appends directly to the child list without calling SetParentManagedObject. Compared with
        /// the parent constructor, the added object gets no back-link from this call.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        #endregion
        #region Writer
        /// <summary>
        /// Uses the fixed element name vnsRxPkts1mo, the same text as the second argument of Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) 
        {
            WriteXml(w, "vnsRxPkts1mo", option);
        }

        /// <summary>
        /// Under Dirty, a clean object writes nothing, not even its own element. A dirty one writes
        /// an empty start tag and end tag around its children, because every attribute is guarded
        /// by All. Any option other than All likewise writes no attributes.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // This early return also skips the children, so dirty children under a clean parent
            // are not written through this path.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            // Attributes can only be added between this start tag and the first child content,
            // which fixes the order of the steps below.
            w.WriteStartElement(localName);

            // Each attribute repeats its own All check. A new attribute added here needs the same
            // guard, or it will also appear under other options.
            if (option == WriteXmlOption.All)
            {
                // Strings are passed as they are; XmlWriter writes a null value as an empty
                // attribute, so a null childAction still produces childAction="".
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers in invariant culture, matching the XmlConvert parsing
                // in LoadFromXml, so values round-trip.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn is inherited and, like every other attribute, written only under All.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty and dn is not, the regex tracks bracket depth with a balancing
                // group and strips everything up to the last slash at depth zero. For example,
                // "uni/tn-a/out-[x/y]" yields "out-[x/y]", because the inner slash sits inside
                // brackets. If dn has no top-level slash, it is written unchanged.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxdropsAvg", System.Xml.XmlConvert.ToString(rxdropsAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxdropsBase", System.Xml.XmlConvert.ToString(rxdropsBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxdropsCum", System.Xml.XmlConvert.ToString(rxdropsCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxdropsLast", System.Xml.XmlConvert.ToString(rxdropsLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxdropsMax", System.Xml.XmlConvert.ToString(rxdropsMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxdropsMin", System.Xml.XmlConvert.ToString(rxdropsMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxdropsPer", System.Xml.XmlConvert.ToString(rxdropsPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxdropsRate", System.Xml.XmlConvert.ToString(rxdropsRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxdropsSpct", System.Xml.XmlConvert.ToString(rxdropsSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // Written verbatim, so whatever text LoadFromXml stored comes back out, even if it
                // does not match RxdropsThrMeta's pattern.
                w.WriteAttributeString("rxdropsThr", rxdropsThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxdropsTr", System.Xml.XmlConvert.ToString(rxdropsTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxdropsTrBase", System.Xml.XmlConvert.ToString(rxdropsTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                // The rxerrors attributes follow in the same order and format as the rxdrops block
                // above.
                w.WriteAttributeString("rxerrorsAvg", System.Xml.XmlConvert.ToString(rxerrorsAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxerrorsBase", System.Xml.XmlConvert.ToString(rxerrorsBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxerrorsCum", System.Xml.XmlConvert.ToString(rxerrorsCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxerrorsLast", System.Xml.XmlConvert.ToString(rxerrorsLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxerrorsMax", System.Xml.XmlConvert.ToString(rxerrorsMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxerrorsMin", System.Xml.XmlConvert.ToString(rxerrorsMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxerrorsPer", System.Xml.XmlConvert.ToString(rxerrorsPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxerrorsRate", System.Xml.XmlConvert.ToString(rxerrorsRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxerrorsSpct", System.Xml.XmlConvert.ToString(rxerrorsSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxerrorsThr", rxerrorsThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxerrorsTr", System.Xml.XmlConvert.ToString(rxerrorsTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxerrorsTrBase", System.Xml.XmlConvert.ToString(rxerrorsTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                // The rxpackets attributes follow, again in the same pattern.
                w.WriteAttributeString("rxpacketsAvg", System.Xml.XmlConvert.ToString(rxpacketsAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxpacketsBase", System.Xml.XmlConvert.ToString(rxpacketsBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxpacketsCum", System.Xml.XmlConvert.ToString(rxpacketsCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxpacketsLast", System.Xml.XmlConvert.ToString(rxpacketsLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxpacketsMax", System.Xml.XmlConvert.ToString(rxpacketsMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxpacketsMin", System.Xml.XmlConvert.ToString(rxpacketsMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxpacketsPer", System.Xml.XmlConvert.ToString(rxpacketsPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxpacketsRate", System.Xml.XmlConvert.ToString(rxpacketsRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxpacketsSpct", System.Xml.XmlConvert.ToString(rxpacketsSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxpacketsThr", rxpacketsThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxpacketsTr", System.Xml.XmlConvert.ToString(rxpacketsTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxpacketsTrBase", System.Xml.XmlConvert.ToString(rxpacketsTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                // status comes last, after the counters, keeping the alphabetical order of
                // attribute names.
                w.WriteAttributeString("status", status);
            }
            // Children go after all attributes, because XmlWriter cannot add attributes once child
            // content has started. The same option goes down, so Dirty filtering also applies to
            // each child.
            this.childWriteXml(w, option);
            // Closes the element opened above; XmlWriter writes a self-closing tag if no child
            // content was produced.
            w.WriteEndElement();
        }
        #endregion
        #region Reader
        /// <summary>
        /// Reads attributes first, then child elements until this element's end tag. The reader
        /// must be positioned on this object's start element. Acihandle is stored here and also
        /// passed to every child.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle  = null) 
        {
            // Captured before moving to the attributes, because IsEmptyElement is only meaningful
            // while the reader is on the element node, not on an attribute.
            bool empty = r.IsEmptyElement;
            // Called even when Acihandle is null, so a reload with no handle replaces any handle
            // set before.
            SetHandle(Acihandle);
            // MoveToNextAttribute starts at the first attribute and returns false when none
            // remain, so an element without attributes skips straight to the child step.
            while (r.MoveToNextAttribute())
            {
            // Each attribute has its own try, so one bad value does not stop the others from
            // loading.
            try{
                switch(r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                    break;
                    case "cnt":
                        // A failed conversion throws before the assignment, so cnt keeps its
                        // previous value and the catch stores the raw text instead.
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                    case "dn":
                        // dn must come before rn in the attribute order for the rn fallback below
                        // to see it.
                        this.dn = r.Value;
                    break;
                    case "lastCollOffset":
                        // Accepts 0 to 4294967295; anything else goes through the catch.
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
                        // An empty rn is rebuilt from dn with the same bracket-aware regex the
                        // writer uses. For example, dn "uni/tn-a/out-[x/y]" gives "out-[x/y]". If
                        // dn was not read yet, the empty text is kept.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                    case "rxdropsAvg":
                        // Each long field is parsed with XmlConvert.ToInt64; text such as "1.5" or
                        // a value beyond the long range throws and is routed to the catch.
                        this.rxdropsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxdropsBase":
                        this.rxdropsBase = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxdropsCum":
                        this.rxdropsCum = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxdropsLast":
                        this.rxdropsLast = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxdropsMax":
                        this.rxdropsMax = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxdropsMin":
                        this.rxdropsMin = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxdropsPer":
                        this.rxdropsPer = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxdropsRate":
                        // Accepts invariant-culture doubles plus "INF", "-INF" and "NaN".
                        this.rxdropsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                    case "rxdropsSpct":
                        // "-1" or "65536" throws here, since the target is a ushort.
                        this.rxdropsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                    case "rxdropsThr":
                        // Threshold text is copied as is, with no pattern check at load time.
                        this.rxdropsThr = r.Value;
                    break;
                    case "rxdropsTr":
                        this.rxdropsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxdropsTrBase":
                        this.rxdropsTrBase = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxerrorsAvg":
                        // The rxerrors cases repeat the rxdrops cases with the same conversions.
                        this.rxerrorsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxerrorsBase":
                        this.rxerrorsBase = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxerrorsCum":
                        this.rxerrorsCum = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxerrorsLast":
                        this.rxerrorsLast = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxerrorsMax":
                        this.rxerrorsMax = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxerrorsMin":
                        this.rxerrorsMin = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxerrorsPer":
                        this.rxerrorsPer = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxerrorsRate":
                        this.rxerrorsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                    case "rxerrorsSpct":
                        this.rxerrorsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                    case "rxerrorsThr":
                        this.rxerrorsThr = r.Value;
                    break;
                    case "rxerrorsTr":
                        this.rxerrorsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxerrorsTrBase":
                        this.rxerrorsTrBase = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxpacketsAvg":
                        // The rxpackets cases complete the three groups.
                        this.rxpacketsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxpacketsBase":
                        this.rxpacketsBase = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxpacketsCum":
                        this.rxpacketsCum = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxpacketsLast":
                        this.rxpacketsLast = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxpacketsMax":
                        this.rxpacketsMax = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxpacketsMin":
                        this.rxpacketsMin = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxpacketsPer":
                        this.rxpacketsPer = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxpacketsRate":
                        this.rxpacketsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                    case "rxpacketsSpct":
                        this.rxpacketsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                    case "rxpacketsThr":
                        this.rxpacketsThr = r.Value;
                    break;
                    case "rxpacketsTr":
                        this.rxpacketsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "rxpacketsTrBase":
                        this.rxpacketsTrBase = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "status":
                        // status is inherited; it is the only attribute whose meta marks it
                        // ReadWrite.
                        this.status = r.Value;
                    break;
                    default:
                    // Unmatched names are kept in xtraProperty, keyed by Utils.FirstCharUpper of
                    // the attribute name, so nothing read is lost.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }}
                    catch
                    {
                        // Reached when a conversion fails or when Add throws. Assigning through
                        // the indexer keeps the raw text under the same key form as the default
                        // case.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
            }
            // An empty element has no child content or end tag, so reading further would consume
            // the parent's nodes.
            if (empty)
                return;

            // Read advances through descendants. Text, whitespace and comments are skipped, and
            // the first end tag seen at this level ends the load.
            while (r.Read())
            {
                // Returns while the reader is on this element's end tag, leaving the caller to
                // move on from there.
                if(r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                // Skips anything that is not a start element, so mixed text inside the element is
                // dropped.
                if(r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The element name picks the type through ClassFactory.CreateObject, so a nested
                // vnsRxPkts1mo element would produce another instance of this class.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it is already in the list if its own
                // LoadFromXml throws.
                this.child.Add(ch);
                // The reader is handed over on the child's start element, and the same handle is
                // passed down.
                ch.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        #region Set Parent Dn and Rn
        /// <summary>
        /// string.Format with no arguments returns its format text, so this always returns "None",
        /// whatever the dn or parent.
        /// </summary>
        public string MakePDn()
        {
            return
               string.Format("None");
        }
        #endregion

        #region METADATA

        /// <summary>
        /// A public mutable array holding the same single privilege as the Meta list below, but as
        /// a separate array instance.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};

        /// <summary>
        /// Arguments in order: property name, XML attribute name, CLR type of the field, version
        /// and access type, followed by further values. Apart from StatusMeta, every property meta
        /// in this block is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Its second argument must match the "dn" attribute name used by both WriteXml and
        /// LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Describes a date-time text: four-digit year, month, day, then T and
        /// hours:minutes:seconds, with optional three-digit milliseconds and an optional +hh:mm
        /// offset. "defaultValue" and "never" are listed beside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// repIntvEnd and repIntvStart carry the same date-time pattern as modTs, without the extra
        /// listed values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Shares its second argument, "rn", with the attribute that both the reader and writer
        /// rebuild from dn when empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// One meta per field, in the same alphabetical order as the writer; the field types given
        /// here must stay in step with the field declarations.
        /// </summary>
        public static readonly AciPropertyMeta RxdropsAvgMeta = new AciPropertyMeta("RxdropsAvg", "rxdropsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsBaseMeta = new AciPropertyMeta("RxdropsBase", "rxdropsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsCumMeta = new AciPropertyMeta("RxdropsCum", "rxdropsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsLastMeta = new AciPropertyMeta("RxdropsLast", "rxdropsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsMaxMeta = new AciPropertyMeta("RxdropsMax", "rxdropsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsMinMeta = new AciPropertyMeta("RxdropsMin", "rxdropsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsPerMeta = new AciPropertyMeta("RxdropsPer", "rxdropsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsRateMeta = new AciPropertyMeta("RxdropsRate", "rxdropsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsSpctMeta = new AciPropertyMeta("RxdropsSpct", "rxdropsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows zero to 57 names each followed by a comma, then at most one more, so up to 58
        /// names from the fixed list. An empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta RxdropsThrMeta = new AciPropertyMeta("RxdropsThr", "rxdropsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsTrMeta = new AciPropertyMeta("RxdropsTr", "rxdropsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxdropsTrBaseMeta = new AciPropertyMeta("RxdropsTrBase", "rxdropsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The rxerrors metas repeat the rxdrops metas, including the same threshold pattern.
        /// </summary>
        public static readonly AciPropertyMeta RxerrorsAvgMeta = new AciPropertyMeta("RxerrorsAvg", "rxerrorsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsBaseMeta = new AciPropertyMeta("RxerrorsBase", "rxerrorsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsCumMeta = new AciPropertyMeta("RxerrorsCum", "rxerrorsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsLastMeta = new AciPropertyMeta("RxerrorsLast", "rxerrorsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsMaxMeta = new AciPropertyMeta("RxerrorsMax", "rxerrorsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsMinMeta = new AciPropertyMeta("RxerrorsMin", "rxerrorsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsPerMeta = new AciPropertyMeta("RxerrorsPer", "rxerrorsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsRateMeta = new AciPropertyMeta("RxerrorsRate", "rxerrorsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsSpctMeta = new AciPropertyMeta("RxerrorsSpct", "rxerrorsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsThrMeta = new AciPropertyMeta("RxerrorsThr", "rxerrorsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsTrMeta = new AciPropertyMeta("RxerrorsTr", "rxerrorsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxerrorsTrBaseMeta = new AciPropertyMeta("RxerrorsTrBase", "rxerrorsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The rxpackets metas close the three counter groups.
        /// </summary>
        public static readonly AciPropertyMeta RxpacketsAvgMeta = new AciPropertyMeta("RxpacketsAvg", "rxpacketsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsBaseMeta = new AciPropertyMeta("RxpacketsBase", "rxpacketsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsCumMeta = new AciPropertyMeta("RxpacketsCum", "rxpacketsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsLastMeta = new AciPropertyMeta("RxpacketsLast", "rxpacketsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsMaxMeta = new AciPropertyMeta("RxpacketsMax", "rxpacketsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsMinMeta = new AciPropertyMeta("RxpacketsMin", "rxpacketsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsPerMeta = new AciPropertyMeta("RxpacketsPer", "rxpacketsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsRateMeta = new AciPropertyMeta("RxpacketsRate", "rxpacketsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsSpctMeta = new AciPropertyMeta("RxpacketsSpct", "rxpacketsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsThrMeta = new AciPropertyMeta("RxpacketsThr", "rxpacketsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsTrMeta = new AciPropertyMeta("RxpacketsTr", "rxpacketsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RxpacketsTrBaseMeta = new AciPropertyMeta("RxpacketsTrBase", "rxpacketsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only writable property here. Its pattern allows up to three comma-separated words
        /// drawn from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Static fields initialize in textual order, so this must stay below the property metas it
        /// lists, or it would capture nulls. The list omits childAction, and its order matches the
        /// writer's attribute order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta ("VnsRxPkts1mo", "vnsRxPkts1mo", "CDvnsRxPkts1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"  }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxdropsAvgMeta, RxdropsBaseMeta, RxdropsCumMeta, RxdropsLastMeta, RxdropsMaxMeta, RxdropsMinMeta, RxdropsPerMeta, RxdropsRateMeta, RxdropsSpctMeta, RxdropsThrMeta, RxdropsTrMeta, RxdropsTrBaseMeta, RxerrorsAvgMeta, RxerrorsBaseMeta, RxerrorsCumMeta, RxerrorsLastMeta, RxerrorsMaxMeta, RxerrorsMinMeta, RxerrorsPerMeta, RxerrorsRateMeta, RxerrorsSpctMeta, RxerrorsThrMeta, RxerrorsTrMeta, RxerrorsTrBaseMeta, RxpacketsAvgMeta, RxpacketsBaseMeta, RxpacketsCumMeta, RxpacketsLastMeta, RxpacketsMaxMeta, RxpacketsMinMeta, RxpacketsPerMeta, RxpacketsRateMeta, RxpacketsSpctMeta, RxpacketsThrMeta, RxpacketsTrMeta, RxpacketsTrBaseMeta, StatusMeta });
        #endregion
    }
}
