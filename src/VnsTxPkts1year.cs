/*
 * Holds one read-only statistics record: a count, a collection offset, three timestamp strings,
 * and three counter groups named txdrops, txerrors and txpackets. Each group has twelve fields,
 * suffixed Avg, Base, Cum, Last, Max, Min, Per, Rate, Spct, Thr, Tr and TrBase. LoadFromXml is the
 * only place these fields are assigned. It parses each known attribute with XmlConvert, keeps
 * unknown or unparsable attributes as text in xtraProperty, then builds child objects from nested
 * elements through ClassFactory. WriteXml emits the same attributes as one element, followed by
 * the children, so a loaded object can be written back out. The static AciPropertyMeta fields
 * describe each attribute and are gathered into the class-level Meta list.
 */
namespace Calranex.Aci {
    using System;

    
    /// <summary>
    /// A new instance starts with every declared field at its default (0, 0.0 or null), and no
    /// property has a setter, so values arrive only through LoadFromXml. The dn, rn and status
    /// values that both XML methods use are inherited members, not fields declared here.
    /// </summary>
    public class VnsTxPkts1year : ManagedObject {
        /// <summary>
        /// Round-tripped as the childAction attribute, but exposed only through the protected
        /// internal ChildAction property and given no entry in the Meta property list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so the range is 0 to 65535. Text such as 70000 or -1
        /// throws inside LoadFromXml's try; the text then goes to xtraProperty and this field keeps
        /// its previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Parsed with ToUInt32. Negative, fractional or out-of-range text takes the same
        /// xtraProperty fallback as cnt.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Stored as raw attribute text; nothing in this class parses it as a date or applies the
        /// pattern given in ModTsMeta.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The 64-bit fields of this group, and of the txerrors and txpackets groups below, are
        /// parsed and formatted with XmlConvert, so the text written and read back uses
        /// culture-invariant digits under any locale.
        /// </summary>
        private long txdropsAvg;
        private long txdropsBase;
        private long txdropsCum;
        private long txdropsLast;
        private long txdropsMax;
        private long txdropsMin;
        private long txdropsPer;
        /// <summary>
        /// One of the three double fields. With XmlConvert these can carry the tokens NaN, INF and
        /// -INF through a write and a later load.
        /// </summary>
        private double txdropsRate;
        /// <summary>
        /// Shares cnt's ushort range; a larger value falls back to xtraProperty on load.
        /// </summary>
        private ushort txdropsSpct;
        /// <summary>
        /// Stored as text. The comma-separated name list described by TxdropsThrMeta is not checked
        /// when the value is loaded.
        /// </summary>
        private string txdropsThr;
        private long txdropsTr;
        private long txdropsTrBase;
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
        /// Has the low four bits set (binary 1111). MarkDirty assigns it whole rather than
        /// combining it with the current mask.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;

        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Holds the same single privilege, admin, that Meta is constructed with. The two are
        /// separate arrays, so changing the contents of one does not affect the other.
        /// </summary>
        public static string [] AccessPrivilege = new string [] { "admin"};

        /// <summary>
        /// Constructor
        /// </summary>
        public VnsTxPkts1year() {
        }

        /// <summary>
        /// Attaches the new object under pMo: the parent link is set first, and then pMo is asked
        /// to register this object. pMo must not be null, because the AddManagedObject call
        /// dereferences it.
        /// </summary>
        public VnsTxPkts1year(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0, so any earlier mask value is overwritten rather than
        /// merged. Whether WriteXml with the Dirty option then writes anything depends on
        /// IsDirty(), which this class inherits.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only to derived types and to code in the same assembly. It returns null until a
        /// childAction attribute has been loaded.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Returns 0 until LoadFromXml reads a cnt attribute that parses; an unparsable cnt leaves
        /// it at its prior value.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }

        /// <summary>
        /// Zero until loaded. Like every getter here, it returns the stored field with no
        /// computation.
        /// </summary>
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// Returns the raw timestamp text, or null if no modTs attribute has been read; WriteXml
        /// writes that null as an empty attribute.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }

        /// <summary>
        /// Returns the text from the repIntvEnd attribute unchanged; no ordering against
        /// RepIntvStart is enforced.
        /// </summary>
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }

        /// <summary>
        /// Returns the text from the repIntvStart attribute unchanged.
        /// </summary>
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// Start of the txdrops getters. Each one returns the value LoadFromXml last assigned to
        /// its field.
        /// </summary>
        public long TxdropsAvg {
            get {
                return this.txdropsAvg;
            }
        }

        /// <summary>
        /// The Baseline value maintains the starting point against which the statistical counter is measured.
        /// </summary>
        public long TxdropsBase {
            get {
                return this.txdropsBase;
            }
        }

        /// <summary>
        /// Returns the loaded cumulative field as is; nothing in this class derives it from
        /// TxdropsBase or TxdropsLast.
        /// </summary>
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

        /// <summary>
        /// Returns the loaded field unchanged; it is independent of TxdropsCum in this class.
        /// </summary>
        public long TxdropsPer {
            get {
                return this.txdropsPer;
            }
        }

        /// <summary>
        /// Returns 0.0 before loading. Afterwards it can hold NaN or an infinity if the attribute
        /// carried XmlConvert's NaN, INF or -INF token.
        /// </summary>
        public double TxdropsRate {
            get {
                return this.txdropsRate;
            }
        }

        /// <summary>
        /// Always within 0 to 65535, because it is backed by a ushort.
        /// </summary>
        public ushort TxdropsSpct {
            get {
                return this.txdropsSpct;
            }
        }

        /// <summary>
        /// Returns null rather than an empty string until a txdropsThr attribute is read.
        /// </summary>
        public string TxdropsThr {
            get {
                return this.txdropsThr;
            }
        }

        /// <summary>
        /// Returns the loaded field; TxdropsTrBase is not subtracted or otherwise applied here.
        /// </summary>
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

        /// <summary>
        /// The txerrors getters mirror the txdrops getters one for one, each returning its field
        /// without any computation.
        /// </summary>
        public long TxerrorsAvg {
            get {
                return this.txerrorsAvg;
            }
        }

        /// <summary>
        /// The Baseline value maintains the starting point against which the statistical counter is measured.
        /// </summary>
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

        /// <summary>
        /// Same behaviour as TxdropsRate: 0.0 before loading, and possibly NaN or an infinity
        /// afterwards.
        /// </summary>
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

        /// <summary>
        /// Returns null until loaded, like the other Thr getters.
        /// </summary>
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

        /// <summary>
        /// The txpackets getters follow the same pattern as the other two groups.
        /// </summary>
        public long TxpacketsAvg {
            get {
                return this.txpacketsAvg;
            }
        }

        /// <summary>
        /// The Baseline value maintains the starting point against which the statistical counter is measured.
        /// </summary>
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

        /// <summary>
        /// Same behaviour as the other two Rate properties.
        /// </summary>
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

        /// <summary>
        /// Returns null until loaded.
        /// </summary>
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
        /// The explicit cast throws InvalidCastException for a ManagedObject that is not an
        /// AciBase, and in that case nothing is added. This method does not set the added object's
        /// parent, unlike the pMo constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses vnsTxPkts1year as the element name, which is the same XML name passed to Meta. The
        /// option is passed through unchanged.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "vnsTxPkts1year", option);
        }

        /// <summary>
        /// Writes one element named localName, with attributes first and then children. With Dirty
        /// and IsDirty() returning false, nothing at all is written, not even an empty element.
        /// Every attribute is guarded by option == All, so any other option that gets past the
        /// first check produces the element with only the output of childWriteXml. For example,
        /// Dirty with IsDirty() returning true gives a bare start and end tag around the child
        /// output.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Returning before WriteStartElement leaves the writer unchanged, so a caller can run
            // this over many siblings and only the changed ones appear.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if ((WriteXmlOption.All == option)) {
                // Null strings are written as empty attributes rather than being left out, so the
                // attribute set is the same whether or not a value was loaded.
                w.WriteAttributeString("childAction", this.childAction ==null ? "" :this.childAction);
            }
            if ((WriteXmlOption.All == option)) {
                // XmlConvert ignores culture: a cnt of 1234 is written as 1234, with no group
                // separator and no locale digits.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if ((WriteXmlOption.All == option)) {
                // dn is inherited; a null value is written as an empty attribute, as with the
                // other strings.
                w.WriteAttributeString("dn", this.dn ==null ? "" :this.dn);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("modTs", this.modTs ==null ? "" :this.modTs);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd ==null ? "" :this.repIntvEnd);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart ==null ? "" :this.repIntvStart);
            }
            if ((WriteXmlOption.All == option)) {
                // When rn is empty and dn is set, rn is derived from dn. The pattern matches from
                // the start up to the last slash that lies outside square brackets, using the d
                // balancing group to track bracket depth and (?(d)(?!)) to reject any slash while
                // a bracket is open. Removing that prefix leaves the final segment: a dn of
                // a/b-[c/d] gives b-[c/d], because the slash inside the brackets is skipped. A dn
                // with no such slash is written whole. The derived value is only written, not
                // stored back into rn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }
            if ((WriteXmlOption.All == option)) {
                // status is inherited; null is written as an empty string.
                w.WriteAttributeString("status", this.status ==null ? "" :this.status);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txdropsAvg", System.Xml.XmlConvert.ToString(this.txdropsAvg));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txdropsBase", System.Xml.XmlConvert.ToString(this.txdropsBase));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txdropsCum", System.Xml.XmlConvert.ToString(this.txdropsCum));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txdropsLast", System.Xml.XmlConvert.ToString(this.txdropsLast));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txdropsMax", System.Xml.XmlConvert.ToString(this.txdropsMax));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txdropsMin", System.Xml.XmlConvert.ToString(this.txdropsMin));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txdropsPer", System.Xml.XmlConvert.ToString(this.txdropsPer));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txdropsRate", System.Xml.XmlConvert.ToString(this.txdropsRate));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txdropsSpct", System.Xml.XmlConvert.ToString(this.txdropsSpct));
            }
            if ((WriteXmlOption.All == option)) {
                // A null threshold string is written as an empty attribute.
                w.WriteAttributeString("txdropsThr", this.txdropsThr ==null ? "" :this.txdropsThr);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txdropsTr", System.Xml.XmlConvert.ToString(this.txdropsTr));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txdropsTrBase", System.Xml.XmlConvert.ToString(this.txdropsTrBase));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txerrorsAvg", System.Xml.XmlConvert.ToString(this.txerrorsAvg));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txerrorsBase", System.Xml.XmlConvert.ToString(this.txerrorsBase));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txerrorsCum", System.Xml.XmlConvert.ToString(this.txerrorsCum));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txerrorsLast", System.Xml.XmlConvert.ToString(this.txerrorsLast));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txerrorsMax", System.Xml.XmlConvert.ToString(this.txerrorsMax));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txerrorsMin", System.Xml.XmlConvert.ToString(this.txerrorsMin));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txerrorsPer", System.Xml.XmlConvert.ToString(this.txerrorsPer));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txerrorsRate", System.Xml.XmlConvert.ToString(this.txerrorsRate));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txerrorsSpct", System.Xml.XmlConvert.ToString(this.txerrorsSpct));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txerrorsThr", this.txerrorsThr ==null ? "" :this.txerrorsThr);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txerrorsTr", System.Xml.XmlConvert.ToString(this.txerrorsTr));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txerrorsTrBase", System.Xml.XmlConvert.ToString(this.txerrorsTrBase));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txpacketsAvg", System.Xml.XmlConvert.ToString(this.txpacketsAvg));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txpacketsBase", System.Xml.XmlConvert.ToString(this.txpacketsBase));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txpacketsCum", System.Xml.XmlConvert.ToString(this.txpacketsCum));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txpacketsLast", System.Xml.XmlConvert.ToString(this.txpacketsLast));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txpacketsMax", System.Xml.XmlConvert.ToString(this.txpacketsMax));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txpacketsMin", System.Xml.XmlConvert.ToString(this.txpacketsMin));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txpacketsPer", System.Xml.XmlConvert.ToString(this.txpacketsPer));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txpacketsRate", System.Xml.XmlConvert.ToString(this.txpacketsRate));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txpacketsSpct", System.Xml.XmlConvert.ToString(this.txpacketsSpct));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txpacketsThr", this.txpacketsThr ==null ? "" :this.txpacketsThr);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txpacketsTr", System.Xml.XmlConvert.ToString(this.txpacketsTr));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("txpacketsTrBase", System.Xml.XmlConvert.ToString(this.txpacketsTrBase));
            }
            // Children come after all attributes because XmlWriter accepts attributes only before
            // any content of the open element. The same option is passed down.
            this.childWriteXml(w, option);
            // If no child content was written, XmlWriter closes the element in its short
            // self-closing form.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be positioned on this object's start element. Attributes are read first,
        /// then nested elements become children, and the method returns on this element's end tag.
        /// Fields whose attributes are absent keep whatever they already held, so loading into an
        /// object that was loaded before can leave old and new values side by side.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Must be read before MoveToNextAttribute, because once the reader is on an attribute
            // node, IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            // The handle is set before any parsing and is also handed to every child loaded below.
            SetHandle(Acihandle);
            // Visits attributes in document order. The switch matches names exactly, including
            // case, so an attribute written as Cnt falls to the default case.
            while (r.MoveToNextAttribute()) {
                // The try sits inside the loop, so one bad attribute does not stop the remaining
                // ones from being read.
                try {
                switch (r.Name) {
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "cnt":
                    // An example of the fallback: cnt="70000" exceeds ushort, ToUInt16 throws
                    // OverflowException, the catch stores the text 70000 in xtraProperty, and cnt
                    // keeps its earlier value.
                    this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                case "dn":
                    // Assigning dn here matters to the rn case, which reads this.dn at the moment
                    // rn is processed.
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
                    // Uses this.dn as it stands when this attribute is reached, so it sees only a
                    // dn read earlier in this loop or left over from before. If rn comes before dn
                    // in the element and no dn is set yet, the empty rn is kept. The pattern is
                    // the same as the one in WriteXml.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                case "txdropsAvg":
                    // XmlConvert.ToInt64 accepts XML integer syntax only. Text such as 1.5 or 1e3
                    // throws FormatException, and values outside the long range throw
                    // OverflowException; both are caught below.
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
                    // Threshold text is taken verbatim and never throws, so it cannot reach the
                    // catch.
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
                        // Unmatched attribute names are stored in xtraProperty under the key built
                        // by Utils.FirstCharUpper. Add is used here; if it throws, for example
                        // because the key is already present, the catch stores the value through
                        // the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has neither children nor an end tag, so returning here keeps the
            // loop below from reading on into sibling or parent content.
            if (empty) {
                return;
            }
            while (r.Read()) {
                // This assumes each child's LoadFromXml has consumed its own subtree, so that the
                // first EndElement seen here is this element's end tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                // The child type is chosen from the element name by ClassFactory. The child is
                // added to the list before it loads and then loads with the same handle.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// string.Format with no arguments returns its format text, so this always yields the
        /// literal None, whatever dn or any field holds.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// The first three arguments give the property name, the XML attribute name used by both
        /// XML methods, and a CLR type that matches the field's declared type. CntMeta passes null
        /// for the bounds and the pattern.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Property Params:
        ///  <br /> Max: 256 , Category: naming 
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Property Params:
        ///  <br />Constant : never 
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but has no constants.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Property Params:
        ///  <br /> Max: 256 , Category: naming 
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {  "0-4294967295" });

        /// <summary>
        /// The only ReadWrite entry. Its pattern allows up to three of created, modified or deleted
        /// separated by commas, for example created,modified, and since every part is optional it
        /// also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsAvgMeta = new AciPropertyMeta("TxdropsAvg", "txdropsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsBaseMeta = new AciPropertyMeta("TxdropsBase", "txdropsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsCumMeta = new AciPropertyMeta("TxdropsCum", "txdropsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsLastMeta = new AciPropertyMeta("TxdropsLast", "txdropsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsMaxMeta = new AciPropertyMeta("TxdropsMax", "txdropsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsMinMeta = new AciPropertyMeta("TxdropsMin", "txdropsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsPerMeta = new AciPropertyMeta("TxdropsPer", "txdropsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsRateMeta = new AciPropertyMeta("TxdropsRate", "txdropsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsSpctMeta = new AciPropertyMeta("TxdropsSpct", "txdropsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Describes a comma-separated list: up to 57 names each followed by a comma, then at most
        /// one more name, so 58 names at most.
        /// </summary>
        public static readonly AciPropertyMeta TxdropsThrMeta = new AciPropertyMeta("TxdropsThr", "txdropsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsTrMeta = new AciPropertyMeta("TxdropsTr", "txdropsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxdropsTrBaseMeta = new AciPropertyMeta("TxdropsTrBase", "txdropsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsAvgMeta = new AciPropertyMeta("TxerrorsAvg", "txerrorsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsBaseMeta = new AciPropertyMeta("TxerrorsBase", "txerrorsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsCumMeta = new AciPropertyMeta("TxerrorsCum", "txerrorsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsLastMeta = new AciPropertyMeta("TxerrorsLast", "txerrorsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsMaxMeta = new AciPropertyMeta("TxerrorsMax", "txerrorsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsMinMeta = new AciPropertyMeta("TxerrorsMin", "txerrorsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsPerMeta = new AciPropertyMeta("TxerrorsPer", "txerrorsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsRateMeta = new AciPropertyMeta("TxerrorsRate", "txerrorsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsSpctMeta = new AciPropertyMeta("TxerrorsSpct", "txerrorsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Uses the same name list and count limits as TxdropsThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta TxerrorsThrMeta = new AciPropertyMeta("TxerrorsThr", "txerrorsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsTrMeta = new AciPropertyMeta("TxerrorsTr", "txerrorsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxerrorsTrBaseMeta = new AciPropertyMeta("TxerrorsTrBase", "txerrorsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsAvgMeta = new AciPropertyMeta("TxpacketsAvg", "txpacketsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsBaseMeta = new AciPropertyMeta("TxpacketsBase", "txpacketsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsCumMeta = new AciPropertyMeta("TxpacketsCum", "txpacketsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsLastMeta = new AciPropertyMeta("TxpacketsLast", "txpacketsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsMaxMeta = new AciPropertyMeta("TxpacketsMax", "txpacketsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsMinMeta = new AciPropertyMeta("TxpacketsMin", "txpacketsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsPerMeta = new AciPropertyMeta("TxpacketsPer", "txpacketsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsRateMeta = new AciPropertyMeta("TxpacketsRate", "txpacketsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsSpctMeta = new AciPropertyMeta("TxpacketsSpct", "txpacketsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Uses the same name list and count limits as the other two Thr entries.
        /// </summary>
        public static readonly AciPropertyMeta TxpacketsThrMeta = new AciPropertyMeta("TxpacketsThr", "txpacketsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsTrMeta = new AciPropertyMeta("TxpacketsTr", "txpacketsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta TxpacketsTrBaseMeta = new AciPropertyMeta("TxpacketsTrBase", "txpacketsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Static fields are initialised in textual order, so Meta must stay below every property
        /// meta it lists; otherwise it would capture null entries. The list has 44 entries: eight
        /// shared ones plus twelve for each counter group. ChildAction has no entry. OutputOnly is
        /// passed as the class access type, which fits every property meta being ReadOnly except
        /// StatusMeta.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsTxPkts1year", "vnsTxPkts1year", "CDvnsTxPkts1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin"}, new AciPropertyMeta[] { CntMeta,
            DnMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta,
            TxdropsAvgMeta,
            TxdropsBaseMeta,
            TxdropsCumMeta,
            TxdropsLastMeta,
            TxdropsMaxMeta,
            TxdropsMinMeta,
            TxdropsPerMeta,
            TxdropsRateMeta,
            TxdropsSpctMeta,
            TxdropsThrMeta,
            TxdropsTrMeta,
            TxdropsTrBaseMeta,
            TxerrorsAvgMeta,
            TxerrorsBaseMeta,
            TxerrorsCumMeta,
            TxerrorsLastMeta,
            TxerrorsMaxMeta,
            TxerrorsMinMeta,
            TxerrorsPerMeta,
            TxerrorsRateMeta,
            TxerrorsSpctMeta,
            TxerrorsThrMeta,
            TxerrorsTrMeta,
            TxerrorsTrBaseMeta,
            TxpacketsAvgMeta,
            TxpacketsBaseMeta,
            TxpacketsCumMeta,
            TxpacketsLastMeta,
            TxpacketsMaxMeta,
            TxpacketsMinMeta,
            TxpacketsPerMeta,
            TxpacketsRateMeta,
            TxpacketsSpctMeta,
            TxpacketsThrMeta,
            TxpacketsTrMeta,
            TxpacketsTrBaseMeta }
            );
    }
}
