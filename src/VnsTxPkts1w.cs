/*
 * Holds one object's transmit statistics and moves them to and from XML. The statistics come in
 * three families, txdrops, txerrors and txpackets, each with the same twelve values, alongside
 * count, offset, timestamp and identity fields. LoadFromXml fills the private fields from one
 * element's attributes and then builds nested child objects through ClassFactory. WriteXml emits
 * the same attributes in alphabetical order and then the children, so its output can be read back
 * by LoadFromXml. No setters exist, so parsing is the only way the statistic fields change after
 * construction. The static AciPropertyMeta fields describe each attribute's type, access and
 * pattern, and Meta gathers them into one AciMoMeta.
 */
namespace Calranex.Aci {
    using System.Collections.Generic;
    
    /// <summary>
    /// The class never declares dn, rn, status, child, xtraProperty or dirtyMask0, so those members
    /// used below are inherited. Every value that arrives from XML lands in one of the private
    /// fields or in xtraProperty.
    /// </summary>
    public class VnsTxPkts1w : ManagedObject {
        /// <summary>
        /// Leaves every field at its language default: zero for the numeric fields and null for the
        /// strings, until LoadFromXml runs.
        /// </summary>
        public VnsTxPkts1w() {
        }
        
        /// <summary>
        /// Sets the parent link first and then registers this object with the parent. pMo must not
        /// be null, because the second call dereferences it directly.
        /// </summary>
        public VnsTxPkts1w(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns FLD_MASK0 rather than OR-ing it in, so the mask ends up equal to FLD_MASK0
        /// whatever bits it held before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = VnsTxPkts1w.FLD_MASK0;
        }
        
        /// <summary>
        /// Set only by the childAction attribute in LoadFromXml and written only under
        /// WriteXmlOption.All. Its getter is protected internal, unlike the public metric getters,
        /// and Meta has no entry for it.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 fit. A larger value such as 70000
        /// throws inside LoadFromXml's try, and the raw text goes to xtraProperty while cnt keeps
        /// its earlier value.
        /// </summary>
        private ushort cnt;

        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it accepts 0 to 4294967295, and anything outside
        /// that range takes the same catch path as cnt.
        /// </summary>
        private uint lastCollOffset;

        /// <summary>
        /// Kept as the raw attribute string; nothing in this class parses it as a date. ModTsMeta
        /// carries the timestamp pattern that describes it.
        /// </summary>
        private string modTs;

        /// <summary>
        /// repIntvEnd and repIntvStart also stay unparsed strings, described by the same timestamp
        /// pattern as modTs.
        /// </summary>
        private string repIntvEnd;

        private string repIntvStart;

        /// <summary>
        /// First of the txdrops family: twelve fields with the suffixes Avg, Base, Cum, Last, Max,
        /// Min, Per, Rate, Spct, Thr, Tr and TrBase. The txerrors and txpackets families repeat the
        /// same suffixes and types. This keeps their blocks in LoadFromXml, WriteXml and Meta
        /// parallel, so a change to one family usually needs the same change in all three.
        /// </summary>
        private long txdropsAvg;

        private long txdropsBase;

        private long txdropsCum;

        private long txdropsLast;

        private long txdropsMax;

        private long txdropsMin;

        private long txdropsPer;

        private double txdropsRate;

        /// <summary>
        /// Spct fields are ushort and parsed with ToUInt16, so they share cnt's limit of 65535.
        /// </summary>
        private ushort txdropsSpct;

        /// <summary>
        /// Thr fields stay as strings. The matching Meta pattern describes them as a
        /// comma-separated list of threshold words, but nothing here checks the value against it.
        /// </summary>
        private string txdropsThr;

        private long txdropsTr;

        private long txdropsTrBase;

        /// <summary>
        /// The txerrors family uses the same twelve suffixes and types as txdrops, in the same
        /// order.
        /// </summary>
        private long txerrorsAvg;

        private long txerrorsBase;

        private long txerrorsCum;

        private long txerrorsLast;

        private long txerrorsMax;

        private long txerrorsMin;

        private long txerrorsPer;

        private double txerrorsRate;

        private ushort txerrorsSpct;

        private string txerrorsThr;

        private long txerrorsTr;

        private long txerrorsTrBase;

        /// <summary>
        /// The txpackets family uses the same layout as the other two families.
        /// </summary>
        private long txpacketsAvg;

        private long txpacketsBase;

        private long txpacketsCum;

        private long txpacketsLast;

        private long txpacketsMax;

        private long txpacketsMin;

        private long txpacketsPer;

        private double txpacketsRate;

        private ushort txpacketsSpct;

        private string txpacketsThr;

        private long txpacketsTr;

        private long txpacketsTrBase;

        /// <summary>
        /// Used only by MarkDirty, which copies it into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        private static Dictionary<string, int> propertyIndex;

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// The getters return the stored field as is and have no setters. A value read here is
        /// therefore exactly what LoadFromXml last parsed, or the type default if that attribute
        /// never appeared.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }

        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }

        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// The Avg values are long and parsed with ToInt64, so text with a fraction such as "1.5"
        /// throws FormatException inside LoadFromXml's try. The raw text then goes to xtraProperty,
        /// and this field keeps its earlier value.
        /// </summary>
        public long TxdropsAvg {
            get {
                return this.txdropsAvg;
            }
        }

        public long TxdropsBase {
            get {
                return this.txdropsBase;
            }
        }

        public long TxdropsCum {
            get {
                return this.txdropsCum;
            }
        }

        public long TxdropsLast {
            get {
                return this.txdropsLast;
            }
        }

        public long TxdropsMax {
            get {
                return this.txdropsMax;
            }
        }

        public long TxdropsMin {
            get {
                return this.txdropsMin;
            }
        }

        public long TxdropsPer {
            get {
                return this.txdropsPer;
            }
        }

        public double TxdropsRate {
            get {
                return this.txdropsRate;
            }
        }

        public ushort TxdropsSpct {
            get {
                return this.txdropsSpct;
            }
        }

        /// <summary>
        /// Null when the txdropsThr attribute was absent from the element LoadFromXml read.
        /// </summary>
        public string TxdropsThr {
            get {
                return this.txdropsThr;
            }
        }

        public long TxdropsTr {
            get {
                return this.txdropsTr;
            }
        }

        public long TxdropsTrBase {
            get {
                return this.txdropsTrBase;
            }
        }

        public long TxerrorsAvg {
            get {
                return this.txerrorsAvg;
            }
        }

        public long TxerrorsBase {
            get {
                return this.txerrorsBase;
            }
        }

        public long TxerrorsCum {
            get {
                return this.txerrorsCum;
            }
        }

        public long TxerrorsLast {
            get {
                return this.txerrorsLast;
            }
        }

        public long TxerrorsMax {
            get {
                return this.txerrorsMax;
            }
        }

        public long TxerrorsMin {
            get {
                return this.txerrorsMin;
            }
        }

        public long TxerrorsPer {
            get {
                return this.txerrorsPer;
            }
        }

        public double TxerrorsRate {
            get {
                return this.txerrorsRate;
            }
        }

        public ushort TxerrorsSpct {
            get {
                return this.txerrorsSpct;
            }
        }

        public string TxerrorsThr {
            get {
                return this.txerrorsThr;
            }
        }

        public long TxerrorsTr {
            get {
                return this.txerrorsTr;
            }
        }

        public long TxerrorsTrBase {
            get {
                return this.txerrorsTrBase;
            }
        }

        public long TxpacketsAvg {
            get {
                return this.txpacketsAvg;
            }
        }

        public long TxpacketsBase {
            get {
                return this.txpacketsBase;
            }
        }

        public long TxpacketsCum {
            get {
                return this.txpacketsCum;
            }
        }

        public long TxpacketsLast {
            get {
                return this.txpacketsLast;
            }
        }

        public long TxpacketsMax {
            get {
                return this.txpacketsMax;
            }
        }

        public long TxpacketsMin {
            get {
                return this.txpacketsMin;
            }
        }

        public long TxpacketsPer {
            get {
                return this.txpacketsPer;
            }
        }

        public double TxpacketsRate {
            get {
                return this.txpacketsRate;
            }
        }

        public ushort TxpacketsSpct {
            get {
                return this.txpacketsSpct;
            }
        }

        public string TxpacketsThr {
            get {
                return this.txpacketsThr;
            }
        }

        public long TxpacketsTr {
            get {
                return this.txpacketsTr;
            }
        }

        public long TxpacketsTrBase {
            get {
                return this.txpacketsTrBase;
            }
        }

        /// <summary>
        /// Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException and nothing is added. Unlike the pMo constructor, this method does
        /// not set the child's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }
        
        /// <summary>
        /// Uses "vnsTxPkts1w" as the element name, the same text Meta gets as its second argument,
        /// and forwards the option unchanged.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "vnsTxPkts1w", option);
        }
        
        /// <summary>
        /// Attributes are written before childWriteXml because XmlWriter refuses attributes once
        /// child content has started. Every attribute is guarded by option == All. So under Dirty,
        /// a dirty object writes the element and its children with no attributes, and under any
        /// option other than All the attributes are likewise left out.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an object whose IsDirty is false writes nothing at all, not even an
            // empty element, and the writer is left untouched.
            if ((option == WriteXmlOption.Dirty)) {
                if (!(this.IsDirty())) {
                    return;
                }
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All)) {
                // dn goes out before rn. When the element is read back, LoadFromXml therefore
                // already holds dn by the time it reaches an empty rn and can derive rn from it.
                w.WriteAttributeString("dn", this.dn);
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
            // The regex tracks square-bracket depth with a balancing group and accepts a slash
            // only at depth zero. For dn "p/x-[a/b]" the removed prefix is "p/", so rn becomes
            // "x-[a/b]". A dn with no slash at depth zero does not match, and the whole dn is
            // written as rn.
            if ((option == WriteXmlOption.All)) {
                // When rn is null or empty but dn is set, the written rn is the last segment of dn
                // after its final slash; for dn "a/b/c" this writes "c".
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) 
                                    ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                // status is the only property Meta marks ReadWrite, yet it gets the same All-only
                // guard as the read-only ones.
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txdropsAvg", System.Xml.XmlConvert.ToString(this.txdropsAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txdropsBase", System.Xml.XmlConvert.ToString(this.txdropsBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txdropsCum", System.Xml.XmlConvert.ToString(this.txdropsCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txdropsLast", System.Xml.XmlConvert.ToString(this.txdropsLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txdropsMax", System.Xml.XmlConvert.ToString(this.txdropsMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txdropsMin", System.Xml.XmlConvert.ToString(this.txdropsMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txdropsPer", System.Xml.XmlConvert.ToString(this.txdropsPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txdropsRate", System.Xml.XmlConvert.ToString(this.txdropsRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txdropsSpct", System.Xml.XmlConvert.ToString(this.txdropsSpct));
            }
            if ((option == WriteXmlOption.All)) {
                // The Thr strings are written without conversion, exactly as LoadFromXml stored
                // them.
                w.WriteAttributeString("txdropsThr", this.txdropsThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txdropsTr", System.Xml.XmlConvert.ToString(this.txdropsTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txdropsTrBase", System.Xml.XmlConvert.ToString(this.txdropsTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txerrorsAvg", System.Xml.XmlConvert.ToString(this.txerrorsAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txerrorsBase", System.Xml.XmlConvert.ToString(this.txerrorsBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txerrorsCum", System.Xml.XmlConvert.ToString(this.txerrorsCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txerrorsLast", System.Xml.XmlConvert.ToString(this.txerrorsLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txerrorsMax", System.Xml.XmlConvert.ToString(this.txerrorsMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txerrorsMin", System.Xml.XmlConvert.ToString(this.txerrorsMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txerrorsPer", System.Xml.XmlConvert.ToString(this.txerrorsPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txerrorsRate", System.Xml.XmlConvert.ToString(this.txerrorsRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txerrorsSpct", System.Xml.XmlConvert.ToString(this.txerrorsSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txerrorsThr", this.txerrorsThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txerrorsTr", System.Xml.XmlConvert.ToString(this.txerrorsTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txerrorsTrBase", System.Xml.XmlConvert.ToString(this.txerrorsTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txpacketsAvg", System.Xml.XmlConvert.ToString(this.txpacketsAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txpacketsBase", System.Xml.XmlConvert.ToString(this.txpacketsBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txpacketsCum", System.Xml.XmlConvert.ToString(this.txpacketsCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txpacketsLast", System.Xml.XmlConvert.ToString(this.txpacketsLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txpacketsMax", System.Xml.XmlConvert.ToString(this.txpacketsMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txpacketsMin", System.Xml.XmlConvert.ToString(this.txpacketsMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txpacketsPer", System.Xml.XmlConvert.ToString(this.txpacketsPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txpacketsRate", System.Xml.XmlConvert.ToString(this.txpacketsRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txpacketsSpct", System.Xml.XmlConvert.ToString(this.txpacketsSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txpacketsThr", this.txpacketsThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txpacketsTr", System.Xml.XmlConvert.ToString(this.txpacketsTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txpacketsTrBase", System.Xml.XmlConvert.ToString(this.txpacketsTrBase));
            }
            // Children go out with the same option the caller passed. This call comes after the
            // last attribute and before the end tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects r to be positioned on this object's start element. It reads the attributes in
        /// document order, then, unless the element is self-closing, reads child elements until
        /// this element's end tag. Each child is built through ClassFactory and loaded recursively.
        /// When a non-empty element finishes, the reader is left on its EndElement.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node.
            bool isempty = r.IsEmptyElement;
            // The same handle is stored here and later passed to every child this element
            // contains.
            this.SetHandle(Acihandle);
            // MoveToNextAttribute walks the attributes in document order and returns false after
            // the last one. It leaves the reader on that last attribute, and the later r.Read()
            // moves from there into the element's content.
            for (
            ; (r.MoveToNextAttribute() == true); 
            ) {
                    // Each attribute gets its own try, so a bad value affects only that attribute.
                    // A FormatException or OverflowException from XmlConvert sends the raw text to
                    // the catch, and the remaining attributes are still read.
                    try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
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
                            // The derivation uses this.dn as it stands at this point. It therefore
                            // works only when the dn attribute came earlier in the element: on a
                            // fresh object, rn="" read before dn leaves rn as "".
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) 
                                        ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "txdropsAvg":
                            this.txdropsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsBase":
                            this.txdropsBase = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsCum":
                            this.txdropsCum = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsLast":
                            this.txdropsLast = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsMax":
                            this.txdropsMax = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsMin":
                            this.txdropsMin = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsPer":
                            this.txdropsPer = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsRate":
                            this.txdropsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "txdropsSpct":
                            this.txdropsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "txdropsThr":
                            this.txdropsThr = r.Value;
                            break;
                        case "txdropsTr":
                            this.txdropsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsTrBase":
                            this.txdropsTrBase = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsAvg":
                            this.txerrorsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsBase":
                            this.txerrorsBase = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsCum":
                            this.txerrorsCum = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsLast":
                            this.txerrorsLast = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsMax":
                            this.txerrorsMax = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsMin":
                            this.txerrorsMin = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsPer":
                            this.txerrorsPer = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsRate":
                            this.txerrorsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "txerrorsSpct":
                            this.txerrorsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "txerrorsThr":
                            this.txerrorsThr = r.Value;
                            break;
                        case "txerrorsTr":
                            this.txerrorsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsTrBase":
                            this.txerrorsTrBase = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsAvg":
                            this.txpacketsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsBase":
                            this.txpacketsBase = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsCum":
                            this.txpacketsCum = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsLast":
                            this.txpacketsLast = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsMax":
                            this.txpacketsMax = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsMin":
                            this.txpacketsMin = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsPer":
                            this.txpacketsPer = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsRate":
                            this.txpacketsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "txpacketsSpct":
                            this.txpacketsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "txpacketsThr":
                            this.txpacketsThr = r.Value;
                            break;
                        case "txpacketsTr":
                            this.txpacketsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsTrBase":
                            this.txpacketsTrBase = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        default: 
                            // Attributes without a matching case go into xtraProperty rather than
                            // being dropped. If this Add throws, the catch stores the same value
                            // through the indexer instead, so a later value replaces an earlier
                            // one.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
                            break;
                    }
                }
                catch {
                    // xtraProperty.Add receives a name built with FirstCharUpper.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content. Returning here also stops the r.Read() loop
            // below from consuming the next sibling or the parent's end tag.
            if (isempty) {
                return;
            }
            // Each r.Read() advances one node. Text, whitespace and comment nodes are passed over
            // by the NodeType check below.
            for (
            ; r.Read(); 
            ) {
                // Returns with the reader on this element's end tag. That is also where the reader
                // sits when this method was called by a parent to load it as a child.
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                // ClassFactory decides from the element name which object to build. The cast to
                // AciBase throws InvalidCastException if the result is of any other type.
                object obj = ClassFactory.CreateObject(r.Name);
                AciBase abObj = ((AciBase)(obj));
                // The child is added before it is loaded, so if its LoadFromXml throws, the partly
                // filled child remains in the list.
                this.child.Add(abObj);
                // The child receives the same handle, so every object in the subtree is loaded
                // with the handle given at the top.
                abObj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// string.Format with no arguments returns its format text, so this always yields the
        /// literal "None", whatever dn or rn hold.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        
        /// <summary>
        /// Lists the single privilege "admin", the same one Meta receives.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin"};
        
        /// <summary>
        /// The property metas take, in order, the C# property name, the XML attribute name, the
        /// field's type, a version constant, an access type and further arguments. For most
        /// properties the later arguments are null or empty arrays, and every meta ends with the
        /// same one-element range array.
        /// </summary>
        public readonly static AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        /// <summary>
        /// Dn and Rn are the only metas that fill the two slots after the access type, both with 0
        /// and 256; every other meta passes null there.
        /// </summary>
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        /// <summary>
        /// The pattern describes a four-digit year, month 01 to 12, day 00 to 31, "T", hour 00 to
        /// 23, then minutes and seconds. An optional dot with three digits and an optional offset
        /// follow, and only a plus sign is allowed before the offset. ModTs is also the only meta
        /// whose first string array is non-empty, holding "defaultValue" and "never".
        /// </summary>
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9])" +
                    ":([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        "defaultValue", 
                        "never"}
                        , new string[] {
                                "0-4294967295"}
                                );

        /// <summary>
        /// RepIntvEnd and RepIntvStart reuse the ModTs pattern, but their first string array is
        /// empty.
        /// </summary>
        public readonly static AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9])" +
                    ":([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {
                            "0-4294967295"}
                            );

        public readonly static AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9])" +
                    ":([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {
                            "0-4294967295"}
                            );

        /// <summary>
        /// Marked ReadOnly like Dn, although LoadFromXml and WriteXml may fill rn from dn when the
        /// attribute is empty.
        /// </summary>
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        /// <summary>
        /// The only ReadWrite meta. Its pattern allows up to three of created, modified and deleted
        /// joined by commas: for "created,modified", "created," fills one of the two
        /// comma-terminated repeats and "modified" fills the final slot.
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
                        "0-4294967295"}
                        );

        /// <summary>
        /// Each metric meta names the same type as its field: long for most suffixes, double for
        /// Rate, ushort for Spct, and string with a pattern for Thr.
        /// </summary>
        public readonly static AciPropertyMeta TxdropsAvgMeta = new AciPropertyMeta("TxdropsAvg", "txdropsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxdropsBaseMeta = new AciPropertyMeta("TxdropsBase", "txdropsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxdropsCumMeta = new AciPropertyMeta("TxdropsCum", "txdropsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxdropsLastMeta = new AciPropertyMeta("TxdropsLast", "txdropsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxdropsMaxMeta = new AciPropertyMeta("TxdropsMax", "txdropsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxdropsMinMeta = new AciPropertyMeta("TxdropsMin", "txdropsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxdropsPerMeta = new AciPropertyMeta("TxdropsPer", "txdropsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxdropsRateMeta = new AciPropertyMeta("TxdropsRate", "txdropsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxdropsSpctMeta = new AciPropertyMeta("TxdropsSpct", "txdropsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        /// <summary>
        /// The pattern is a comma-separated list drawn from 58 threshold words: up to 57 words each
        /// followed by a comma, then at most one word without a comma. For "maxCrit,avgWarn",
        /// "maxCrit," fills one repeat and "avgWarn" fills the final slot. The same pattern text
        /// appears for txerrorsThr and txpacketsThr, so an edit here has to be repeated in both.
        /// </summary>
        public readonly static AciPropertyMeta TxdropsThrMeta = new AciPropertyMeta("TxdropsThr", "txdropsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {
                            "0-4294967295"}
                            );

        public readonly static AciPropertyMeta TxdropsTrMeta = new AciPropertyMeta("TxdropsTr", "txdropsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxdropsTrBaseMeta = new AciPropertyMeta("TxdropsTrBase", "txdropsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        /// <summary>
        /// The txerrors metas mirror the txdrops metas one for one, with the same types, access and
        /// empty arrays.
        /// </summary>
        public readonly static AciPropertyMeta TxerrorsAvgMeta = new AciPropertyMeta("TxerrorsAvg", "txerrorsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxerrorsBaseMeta = new AciPropertyMeta("TxerrorsBase", "txerrorsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxerrorsCumMeta = new AciPropertyMeta("TxerrorsCum", "txerrorsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxerrorsLastMeta = new AciPropertyMeta("TxerrorsLast", "txerrorsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxerrorsMaxMeta = new AciPropertyMeta("TxerrorsMax", "txerrorsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxerrorsMinMeta = new AciPropertyMeta("TxerrorsMin", "txerrorsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxerrorsPerMeta = new AciPropertyMeta("TxerrorsPer", "txerrorsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxerrorsRateMeta = new AciPropertyMeta("TxerrorsRate", "txerrorsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxerrorsSpctMeta = new AciPropertyMeta("TxerrorsSpct", "txerrorsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        /// <summary>
        /// The pattern is identical to TxdropsThrMeta's, word for word.
        /// </summary>
        public readonly static AciPropertyMeta TxerrorsThrMeta = new AciPropertyMeta("TxerrorsThr", "txerrorsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {
                            "0-4294967295"}
                            );

        public readonly static AciPropertyMeta TxerrorsTrMeta = new AciPropertyMeta("TxerrorsTr", "txerrorsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxerrorsTrBaseMeta = new AciPropertyMeta("TxerrorsTrBase", "txerrorsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        /// <summary>
        /// The txpackets metas follow the same layout as the other two families.
        /// </summary>
        public readonly static AciPropertyMeta TxpacketsAvgMeta = new AciPropertyMeta("TxpacketsAvg", "txpacketsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxpacketsBaseMeta = new AciPropertyMeta("TxpacketsBase", "txpacketsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxpacketsCumMeta = new AciPropertyMeta("TxpacketsCum", "txpacketsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxpacketsLastMeta = new AciPropertyMeta("TxpacketsLast", "txpacketsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxpacketsMaxMeta = new AciPropertyMeta("TxpacketsMax", "txpacketsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxpacketsMinMeta = new AciPropertyMeta("TxpacketsMin", "txpacketsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxpacketsPerMeta = new AciPropertyMeta("TxpacketsPer", "txpacketsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxpacketsRateMeta = new AciPropertyMeta("TxpacketsRate", "txpacketsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxpacketsSpctMeta = new AciPropertyMeta("TxpacketsSpct", "txpacketsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        /// <summary>
        /// The pattern is again identical to TxdropsThrMeta's.
        /// </summary>
        public readonly static AciPropertyMeta TxpacketsThrMeta = new AciPropertyMeta("TxpacketsThr", "txpacketsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {
                            "0-4294967295"}
                            );

        public readonly static AciPropertyMeta TxpacketsTrMeta = new AciPropertyMeta("TxpacketsTr", "txpacketsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        public readonly static AciPropertyMeta TxpacketsTrBaseMeta = new AciPropertyMeta("TxpacketsTrBase", "txpacketsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"}
                    );

        /// <summary>
        /// Gathers 44 property metas in the same alphabetical order WriteXml uses; childAction is
        /// written and read but has no meta here. C# runs static field initializers in textual
        /// order, so every meta listed must be declared above Meta, or the array would receive null
        /// for it.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("VnsTxPkts1w", "vnsTxPkts1w", "CDvnsTxPkts1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
                    "admin"}
                    , new AciPropertyMeta[] {
                        VnsTxPkts1w.CntMeta, 
                        VnsTxPkts1w.DnMeta, 
                        VnsTxPkts1w.LastCollOffsetMeta, 
                        VnsTxPkts1w.ModTsMeta, 
                        VnsTxPkts1w.RepIntvEndMeta, 
                        VnsTxPkts1w.RepIntvStartMeta, 
                        VnsTxPkts1w.RnMeta, 
                        VnsTxPkts1w.StatusMeta, 
                        VnsTxPkts1w.TxdropsAvgMeta, 
                        VnsTxPkts1w.TxdropsBaseMeta, 
                        VnsTxPkts1w.TxdropsCumMeta, 
                        VnsTxPkts1w.TxdropsLastMeta, 
                        VnsTxPkts1w.TxdropsMaxMeta, 
                        VnsTxPkts1w.TxdropsMinMeta, 
                        VnsTxPkts1w.TxdropsPerMeta, 
                        VnsTxPkts1w.TxdropsRateMeta, 
                        VnsTxPkts1w.TxdropsSpctMeta, 
                        VnsTxPkts1w.TxdropsThrMeta, 
                        VnsTxPkts1w.TxdropsTrMeta, 
                        VnsTxPkts1w.TxdropsTrBaseMeta, 
                        VnsTxPkts1w.TxerrorsAvgMeta, 
                        VnsTxPkts1w.TxerrorsBaseMeta, 
                        VnsTxPkts1w.TxerrorsCumMeta, 
                        VnsTxPkts1w.TxerrorsLastMeta, 
                        VnsTxPkts1w.TxerrorsMaxMeta, 
                        VnsTxPkts1w.TxerrorsMinMeta, 
                        VnsTxPkts1w.TxerrorsPerMeta, 
                        VnsTxPkts1w.TxerrorsRateMeta, 
                        VnsTxPkts1w.TxerrorsSpctMeta, 
                        VnsTxPkts1w.TxerrorsThrMeta, 
                        VnsTxPkts1w.TxerrorsTrMeta, 
                        VnsTxPkts1w.TxerrorsTrBaseMeta, 
                        VnsTxPkts1w.TxpacketsAvgMeta, 
                        VnsTxPkts1w.TxpacketsBaseMeta, 
                        VnsTxPkts1w.TxpacketsCumMeta, 
                        VnsTxPkts1w.TxpacketsLastMeta, 
                        VnsTxPkts1w.TxpacketsMaxMeta, 
                        VnsTxPkts1w.TxpacketsMinMeta, 
                        VnsTxPkts1w.TxpacketsPerMeta, 
                        VnsTxPkts1w.TxpacketsRateMeta, 
                        VnsTxPkts1w.TxpacketsSpctMeta, 
                        VnsTxPkts1w.TxpacketsThrMeta, 
                        VnsTxPkts1w.TxpacketsTrMeta, 
                        VnsTxPkts1w.TxpacketsTrBaseMeta}
                        );
    }
}
