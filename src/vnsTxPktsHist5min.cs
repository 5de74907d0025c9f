/*
 * Holds a read-only set of statistics under the txdrops, txerrors and txpackets prefixes, each
 * with the same nine values, and maps it to and from an XML element named vnsTxPktsHist5min.
 * LoadFromXml is the only code that fills the private fields. It walks the element's attributes in
 * document order, parses each into its typed field, keeps unknown or unparsable attributes as text
 * in xtraProperty, and then builds a child object through ClassFactory for each nested element.
 * WriteXml emits the same attributes in a fixed order and then the children, depending on the
 * WriteXmlOption value and on the dirty state that MarkDirty sets. MakeRn derives the relative
 * name from index, and the static meta objects record each property's type, access kind and
 * pattern.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
    using System.Xml;
    using System;
    using System.Text.RegularExpressions;



    /// <summary>
    /// Works on the inherited members dn, rn, status, child, xtraProperty and dirtyMask0 alongside
    /// its own fields, and reads and writes them in the same places as its own.
    /// </summary>
    public class VnsTxPktsHist5min : ManagedObject {
        /// <summary>
        /// Each private field below has only a getter and is assigned only in LoadFromXml. String
        /// fields stay null and numeric ones stay zero until an element that supplies the matching
        /// attribute has been loaded.
        /// </summary>
        private String childAction;
        /// <summary>
        /// Declared as ushort. A cnt attribute above 65535 makes the parse in LoadFromXml throw,
        /// and the text is then kept in xtraProperty instead of here.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The naming value. MakeRn builds the relative name from it alone, so two records with the
        /// same index produce the same rn.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Declared as uint and parsed with XmlConvert.ToUInt32. A negative text such as -1
        /// overflows, so the value lands in xtraProperty and this field keeps its earlier value.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as raw text. The date-time pattern in ModTsMeta is not applied when this field is
        /// loaded or written.
        /// </summary>
        private String modTs;
        private String repIntvEnd;
        private String repIntvStart;
        /// <summary>
        /// The txdrops group has six long statistics, a double rate, a ushort Spct value and a
        /// string Thr. The txerrors and txpackets groups below repeat this exact layout and order.
        /// </summary>
        private long txdropsAvg;
        private long txdropsCum;
        private long txdropsMax;
        private long txdropsMin;
        private long txdropsPer;
        private double txdropsRate;
        private ushort txdropsSpct;
        /// <summary>
        /// Stored unparsed. The comma-separated token pattern in TxdropsThrMeta is never checked
        /// against it in this class.
        /// </summary>
        private String txdropsThr;
        private long txdropsTr;
        /// <summary>
        /// Same nine-value layout as the txdrops group, and parsed and written in the same
        /// sequence.
        /// </summary>
        private long txerrorsAvg;
        private long txerrorsCum;
        private long txerrorsMax;
        private long txerrorsMin;
        private long txerrorsPer;
        private double txerrorsRate;
        private ushort txerrorsSpct;
        private String txerrorsThr;
        private long txerrorsTr;
        /// <summary>
        /// Same nine-value layout again; the three groups are handled identically in LoadFromXml,
        /// WriteXml and the meta list.
        /// </summary>
        private long txpacketsAvg;
        private long txpacketsCum;
        private long txpacketsMax;
        private long txpacketsMin;
        private long txpacketsPer;
        private double txpacketsRate;
        private ushort txpacketsSpct;
        private String txpacketsThr;
        private long txpacketsTr;
        /// <summary>
        /// The value 15 is binary 1111, so assigning it sets the low four bits of the dirty mask.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves the object with no parent and not registered with any container. Its fields keep
        /// their defaults until LoadFromXml runs.
        /// </summary>
        public VnsTxPktsHist5min() {
        }
        /// <summary>
        /// Sets the parent link first and then registers with pMo, so the link exists in both
        /// directions. pMo must not be null, since AddManagedObject is called on it directly.
        /// </summary>
        public VnsTxPktsHist5min(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Assigns rather than ORs. Any other bits that dirtyMask0 held are cleared, and
            // exactly the FLD_MASK0 bits remain set.
            this.dirtyMask0 = FLD_MASK0;
        }

        #region Property
        /// <summary>
        /// Declared protected internal, unlike the other getters, so only this assembly and
        /// subclasses can read childAction. WriteXml still writes it whenever the option is All.
        /// </summary>
        protected internal String ChildAction {
            get {
                return this.childAction;
            }
        }
        /// <summary>
        /// Public read-only view of cnt. It is zero until a cnt attribute has been loaded and
        /// parsed without error.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        public ushort Index {
            get {
                return this.index;
            }
        }
        /// <summary>
        /// Returns the uint value parsed from lastCollOffset, or zero if that attribute was absent
        /// or failed to parse.
        /// </summary>
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        public String ModTs {
            get {
                return this.modTs;
            }
        }
        public String RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }
        public String RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }
        public long TxdropsAvg {
            get {
                return this.txdropsAvg;
            }
        }
        public long TxdropsCum {
            get {
                return this.txdropsCum;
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
        /// <summary>
        /// The rate getters return doubles that pass through XmlConvert on both load and write, so
        /// their text form does not depend on the current culture.
        /// </summary>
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
        /// The Thr getters return the raw attribute text, possibly null, with no splitting into
        /// tokens.
        /// </summary>
        public String TxdropsThr {
            get {
                return this.txdropsThr;
            }
        }
        public long TxdropsTr {
            get {
                return this.txdropsTr;
            }
        }
        public long TxerrorsAvg {
            get {
                return this.txerrorsAvg;
            }
        }
        public long TxerrorsCum {
            get {
                return this.txerrorsCum;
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
        public String TxerrorsThr {
            get {
                return this.txerrorsThr;
            }
        }
        public long TxerrorsTr {
            get {
                return this.txerrorsTr;
            }
        }
        public long TxpacketsAvg {
            get {
                return this.txpacketsAvg;
            }
        }
        public long TxpacketsCum {
            get {
                return this.txpacketsCum;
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
        public String TxpacketsThr {
            get {
                return this.txpacketsThr;
            }
        }
        public long TxpacketsTr {
            get {
                return this.txpacketsTr;
            }
        }
        #endregion

        #region Child add


        /// <summary>
        /// Casts to AciBase and appends to child. The cast throws InvalidCastException if mo is not
        /// an AciBase. Unlike the two-argument constructor, this method does not call
        /// SetParentManagedObject, so only the child list is changed.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        #endregion

        #region From Xml
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
            // Passes a fixed element name that matches XmlName in Meta. Callers that need a
            // different tag use the three-argument overload.
            WriteXml(w, "vnsTxPktsHist5min", option);
        }
        /// <summary>
        /// With the Dirty option and nothing changed, nothing is written at all, not even children
        /// or the start tag. Otherwise the element is always opened and closed, with attributes
        /// written only when option is All.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option  == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            // The element is opened before any attribute check, so children are nested inside it
            // even when no attributes are written.
            w.WriteStartElement(localName);
            // Every attribute below is written only with All. Any other option value
            // yields a bare element with only its children.
            if ((option  == WriteXmlOption.All))
            {
                // Attributes follow a fixed alphabetical order by name, with the inherited dn, rn
                // and status placed among this class's own fields. A null string field is still
                // passed through and comes out as an attribute with an empty value, for example on
                // an object that was never loaded.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option  == WriteXmlOption.All))
            {
                // Numbers are converted through XmlConvert, so they are written culture-invariant.
                // A ushort 1234 becomes 1234, with no group separator.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if ((option  == WriteXmlOption.All))
            {
                // dn is written before rn. When rn is empty, a reader that takes attributes in
                // order, as LoadFromXml does, already has dn available to rebuild rn.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option  == WriteXmlOption.All))
            {
                // When rn is empty but dn is set, the regex removes the longest leading part of dn
                // that ends at a slash outside any square brackets. Balancing group d counts open
                // brackets, and the conditional rejects a slash while one is still open. For the
                // dn uni/tn-t1/x-[a/b], it removes uni/tn-t1/ and writes x-[a/b]. The derived
                // value is only written and is never stored back into rn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)
                        ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                        : this.rn);
            }
            if ((option  == WriteXmlOption.All))
            {
                // status is inherited and is the only ReadWrite entry in the meta list, but it is
                // written under the same All condition as the read-only values.
                w.WriteAttributeString("status", this.status);
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("txdropsAvg", System.Xml.XmlConvert.ToString(this.txdropsAvg));
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("txdropsCum", System.Xml.XmlConvert.ToString(this.txdropsCum));
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("txdropsMax", System.Xml.XmlConvert.ToString(this.txdropsMax));
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("txdropsMin", System.Xml.XmlConvert.ToString(this.txdropsMin));
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("txdropsPer", System.Xml.XmlConvert.ToString(this.txdropsPer));
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("txdropsRate", System.Xml.XmlConvert.ToString(this.txdropsRate));
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("txdropsSpct", System.Xml.XmlConvert.ToString(this.txdropsSpct));
            }
            if ((option  == WriteXmlOption.All))
            {
                // Thr strings are written exactly as stored. They are not checked against the
                // token pattern in the matching meta.
                w.WriteAttributeString("txdropsThr", this.txdropsThr);
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("txdropsTr", System.Xml.XmlConvert.ToString(this.txdropsTr));
            }
            if ((option  == WriteXmlOption.All))
            {
                // The txerrors block mirrors the txdrops sequence attribute for attribute, so the
                // attribute order stays parallel across the three groups.
                w.WriteAttributeString("txerrorsAvg", System.Xml.XmlConvert.ToString(this.txerrorsAvg));
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("txerrorsCum", System.Xml.XmlConvert.ToString(this.txerrorsCum));
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("txerrorsMax", System.Xml.XmlConvert.ToString(this.txerrorsMax));
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("txerrorsMin", System.Xml.XmlConvert.ToString(this.txerrorsMin));
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("txerrorsPer", System.Xml.XmlConvert.ToString(this.txerrorsPer));
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("txerrorsRate", System.Xml.XmlConvert.ToString(this.txerrorsRate));
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("txerrorsSpct", System.Xml.XmlConvert.ToString(this.txerrorsSpct));
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("txerrorsThr", this.txerrorsThr);
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("txerrorsTr", System.Xml.XmlConvert.ToString(this.txerrorsTr));
            }
            if ((option  == WriteXmlOption.All))
            {
                // The txpackets block repeats the same nine attributes in the same order as the
                // two groups before it.
                w.WriteAttributeString("txpacketsAvg", System.Xml.XmlConvert.ToString(this.txpacketsAvg));
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("txpacketsCum", System.Xml.XmlConvert.ToString(this.txpacketsCum));
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("txpacketsMax", System.Xml.XmlConvert.ToString(this.txpacketsMax));
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("txpacketsMin", System.Xml.XmlConvert.ToString(this.txpacketsMin));
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("txpacketsPer", System.Xml.XmlConvert.ToString(this.txpacketsPer));
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("txpacketsRate", System.Xml.XmlConvert.ToString(this.txpacketsRate));
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("txpacketsSpct", System.Xml.XmlConvert.ToString(this.txpacketsSpct));
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("txpacketsThr", this.txpacketsThr);
            }
            if ((option  == WriteXmlOption.All))
            {
                w.WriteAttributeString("txpacketsTr", System.Xml.XmlConvert.ToString(this.txpacketsTr));
            }
            // Children are written after every attribute, because an XmlWriter cannot add
            // attributes once element content has started. childWriteXml receives the same option
            // value that was passed in here.
            childWriteXml(w, option);
            // Closes the element opened above. In the Dirty early return neither the open nor the
            // close runs, so the two always stay paired.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be positioned on this element's start tag. On return, the reader is on this
        /// element's end tag, or on its attributes if the element is empty. In both cases the
        /// caller's next Read moves past this element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Must be captured before the attribute loop. Once the reader moves onto an attribute,
            // IsEmptyElement reports false, so an empty element would look as if it had content,
            // and the loop below would consume nodes that belong to the parent.
            bool emptyElement = (r.IsEmptyElement);
            // Hands Acihandle, which defaults to null, to SetHandle before any attribute is read.
            // The same argument is passed on to every child in the loop below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Each attribute has its own try block, so one unparsable value does not stop the
                // remaining attributes from loading.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert.ToUInt16 throws on text that is not a number or lies
                            // outside 0 to 65535, for example 70000 or -1. The catch below then
                            // keeps the raw text, and cnt keeps its earlier value.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "index":
                            // index feeds MakeRn, so a failed parse here leaves MakeRn using the
                            // previous index value, zero on a fresh object.
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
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
                        // The fallback reads this.dn as it stands at this point, so it depends on
                        // dn appearing earlier in the element, as WriteXml places it. A missing rn
                        // attribute leaves rn untouched, because this case only runs when rn is
                        // present.
                        case "rn":
                            // An empty rn is rebuilt from dn by stripping everything up to the
                            // last slash. A dn without a slash is kept whole.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)
                                    ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                    : r.Value;
                            break;
                        case "status":
                            // status is taken as raw text. The created, modified and deleted
                            // pattern in StatusMeta is not checked here.
                            this.status = r.Value;
                            break;
                        case "txdropsAvg":
                            // The long parses accept the full Int64 range. Text with a fraction,
                            // such as 1.5, throws a FormatException, and the value goes to
                            // xtraProperty instead.
                            this.txdropsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsCum":
                            this.txdropsCum = System.Xml.XmlConvert.ToInt64(r.Value);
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
                        case "txerrorsAvg":
                            this.txerrorsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsCum":
                            this.txerrorsCum = System.Xml.XmlConvert.ToInt64(r.Value);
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
                        case "txpacketsAvg":
                            this.txpacketsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsCum":
                            this.txpacketsCum = System.Xml.XmlConvert.ToInt64(r.Value);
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

                        default:
                            // Attributes that match no case above are kept as text in
                            // xtraProperty, under the key from Utils.FirstCharUpper. Any exception
                            // from Add also lands in the catch below, which stores the value by
                            // index instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Reached both by parse failures and by a failing Add. The raw text is stored
                    // by index assignment, and the typed field, if there is one, keeps its
                    // previous value. An exception thrown here is not caught and leaves the
                    // method.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content to consume. The reader stays on the attributes, and
            // the caller's next Read moves past the element.
            if (emptyElement) return;
            // The first Read leaves the attribute position and steps into the content. If Read
            // returns false at the end of input, the method simply returns.
            while (r.Read()) {
                // end tag
                if (r.NodeType == XmlNodeType.EndElement) {
                    // Nested end tags are consumed by the children's own LoadFromXml calls, so the
                    // first end tag seen here is this element's own. This holds as long as each
                    // child stops on its own end tag, as this method does.
                    return;
                }

                if (r.NodeType != XmlNodeType.Element) {
                    // Text, whitespace, comments and other non-element nodes between children are
                    // skipped.
                    continue;
                }

                // Only the element name is passed to ClassFactory.CreateObject. No parent link is
                // set on the new object here.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so it stays in child even if its
                // LoadFromXml throws partway through.
                this.child.Add(child);
                // The same reader is passed down, so the child consumes its own subtree and leaves
                // r on the child's end tag, ready for the next Read here.
                child.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        #region Rn Make

        /// <summary>
        /// For example, index 3 gives HDvnsTxPkts5min-3, which matches RnFormat in Meta. The ushort
        /// type limits the suffix to 0 through 65535. The stored rn field is not consulted.
        /// </summary>
        public override String MakeRn() {
            return string.Format("HDvnsTxPkts5min-{0}", this.index.ToString());
        }

			/// <summary>
			/// Returns the literal None. The format string has no placeholders, so string.Format
			/// returns it unchanged.
			/// </summary>
			public String MakePDn(){ return string.Format("None"); }

        #endregion

        /// <summary>
        /// Holds one entry, the same text as AllowsRns in Meta. As a static field, it is shared by
        /// all instances.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};

        #region Meta
        /// <summary>
        /// Every property meta below has the same version tag and the same range text. They differ
        /// in type, access kind, length bounds, pattern and reference values.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            /*Name*/ "Cnt",
            /*PropertyName*/ "cnt",
            /*Type*/ typeof(ushort),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        /// <summary>
        /// dn and rn are the only entries with length bounds, 0 to 256. Neither LoadFromXml nor
        /// WriteXml enforces these bounds.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            /*Name*/ "Dn",
            /*PropertyName*/ "dn",
            /*Type*/ typeof(string),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ (uint)0,
            /*MaxLength*/(uint)256,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        /// <summary>
        /// The only entry with the Naming access kind. It is the property that MakeRn and RnFormat
        /// build the relative name from.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
            /*Name*/ "Index",
            /*PropertyName*/ "index",
            /*Type*/ typeof(ushort),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.Naming,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            /*Name*/ "LastCollOffset",
            /*PropertyName*/ "lastCollOffset",
            /*Type*/ typeof(uint),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern is a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
        /// minutes and seconds 00 to 59, an optional three-digit fraction, and an optional offset
        /// that only allows a plus sign. This is the only entry with a non-empty reference list,
        /// holding defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            /*Name*/ "ModTs",
            /*PropertyName*/ "modTs",
            /*Type*/ typeof(string),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            /*Reference To Property*/ new string[] {"defaultValue", "never"},
                /*Range*/ new string[]{"0-4294967295"});
        /// <summary>
        /// Uses the same date-time pattern as ModTsMeta, but with an empty reference list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            /*Name*/ "RepIntvEnd",
            /*PropertyName*/ "repIntvEnd",
            /*Type*/ typeof(string),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        /// <summary>
        /// Same pattern and empty reference list as RepIntvEndMeta.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            /*Name*/ "RepIntvStart",
            /*PropertyName*/ "repIntvStart",
            /*Type*/ typeof(string),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        /// <summary>
        /// Bounds match DnMeta. The stored rn may be the value that LoadFromXml derived from dn
        /// when the rn attribute was empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            /*Name*/ "Rn",
            /*PropertyName*/ "rn",
            /*Type*/ typeof(string),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ (uint)0,
            /*MaxLength*/(uint)256,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        /// <summary>
        /// The only ReadWrite entry. Its pattern allows up to three of created, modified and
        /// deleted joined by commas, such as created,modified, and also matches the empty string,
        /// since every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            /*Name*/ "Status",
            /*PropertyName*/ "status",
            /*Type*/ typeof(string),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadWrite,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        /// <summary>
        /// The txdrops metas follow the field order and types: long for Avg, Cum, Max, Min, Per and
        /// Tr, double for Rate, ushort for Spct, and string for Thr.
        /// </summary>
        public static readonly AciPropertyMeta TxdropsAvgMeta = new AciPropertyMeta(
            /*Name*/ "TxdropsAvg",
            /*PropertyName*/ "txdropsAvg",
            /*Type*/ typeof(long),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxdropsCumMeta = new AciPropertyMeta(
            /*Name*/ "TxdropsCum",
            /*PropertyName*/ "txdropsCum",
            /*Type*/ typeof(long),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxdropsMaxMeta = new AciPropertyMeta(
            /*Name*/ "TxdropsMax",
            /*PropertyName*/ "txdropsMax",
            /*Type*/ typeof(long),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxdropsMinMeta = new AciPropertyMeta(
            /*Name*/ "TxdropsMin",
            /*PropertyName*/ "txdropsMin",
            /*Type*/ typeof(long),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxdropsPerMeta = new AciPropertyMeta(
            /*Name*/ "TxdropsPer",
            /*PropertyName*/ "txdropsPer",
            /*Type*/ typeof(long),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxdropsRateMeta = new AciPropertyMeta(
            /*Name*/ "TxdropsRate",
            /*PropertyName*/ "txdropsRate",
            /*Type*/ typeof(double),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxdropsSpctMeta = new AciPropertyMeta(
            /*Name*/ "TxdropsSpct",
            /*PropertyName*/ "txdropsSpct",
            /*Type*/ typeof(ushort),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern allows 57 repeats of a token followed by a comma, plus an optional final
        /// token, so at most 58 tokens. That equals the number of alternatives: defaultValue and
        /// unspecified, plus eight prefixes times seven suffixes. For example, avgHigh,rateCrit
        /// matches.
        /// </summary>
        public static readonly AciPropertyMeta TxdropsThrMeta = new AciPropertyMeta(
            /*Name*/ "TxdropsThr",
            /*PropertyName*/ "txdropsThr",
            /*Type*/ typeof(string),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxdropsTrMeta = new AciPropertyMeta(
            /*Name*/ "TxdropsTr",
            /*PropertyName*/ "txdropsTr",
            /*Type*/ typeof(long),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        /// <summary>
        /// The txerrors metas repeat the txdrops entries with the same types, access kind and
        /// patterns.
        /// </summary>
        public static readonly AciPropertyMeta TxerrorsAvgMeta = new AciPropertyMeta(
            /*Name*/ "TxerrorsAvg",
            /*PropertyName*/ "txerrorsAvg",
            /*Type*/ typeof(long),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxerrorsCumMeta = new AciPropertyMeta(
            /*Name*/ "TxerrorsCum",
            /*PropertyName*/ "txerrorsCum",
            /*Type*/ typeof(long),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxerrorsMaxMeta = new AciPropertyMeta(
            /*Name*/ "TxerrorsMax",
            /*PropertyName*/ "txerrorsMax",
            /*Type*/ typeof(long),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxerrorsMinMeta = new AciPropertyMeta(
            /*Name*/ "TxerrorsMin",
            /*PropertyName*/ "txerrorsMin",
            /*Type*/ typeof(long),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxerrorsPerMeta = new AciPropertyMeta(
            /*Name*/ "TxerrorsPer",
            /*PropertyName*/ "txerrorsPer",
            /*Type*/ typeof(long),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxerrorsRateMeta = new AciPropertyMeta(
            /*Name*/ "TxerrorsRate",
            /*PropertyName*/ "txerrorsRate",
            /*Type*/ typeof(double),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxerrorsSpctMeta = new AciPropertyMeta(
            /*Name*/ "TxerrorsSpct",
            /*PropertyName*/ "txerrorsSpct",
            /*Type*/ typeof(ushort),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        /// <summary>
        /// Same token pattern as TxdropsThrMeta, including the 58-token limit.
        /// </summary>
        public static readonly AciPropertyMeta TxerrorsThrMeta = new AciPropertyMeta(
            /*Name*/ "TxerrorsThr",
            /*PropertyName*/ "txerrorsThr",
            /*Type*/ typeof(string),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxerrorsTrMeta = new AciPropertyMeta(
            /*Name*/ "TxerrorsTr",
            /*PropertyName*/ "txerrorsTr",
            /*Type*/ typeof(long),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        /// <summary>
        /// The txpackets metas repeat the same nine-entry layout again.
        /// </summary>
        public static readonly AciPropertyMeta TxpacketsAvgMeta = new AciPropertyMeta(
            /*Name*/ "TxpacketsAvg",
            /*PropertyName*/ "txpacketsAvg",
            /*Type*/ typeof(long),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxpacketsCumMeta = new AciPropertyMeta(
            /*Name*/ "TxpacketsCum",
            /*PropertyName*/ "txpacketsCum",
            /*Type*/ typeof(long),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxpacketsMaxMeta = new AciPropertyMeta(
            /*Name*/ "TxpacketsMax",
            /*PropertyName*/ "txpacketsMax",
            /*Type*/ typeof(long),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxpacketsMinMeta = new AciPropertyMeta(
            /*Name*/ "TxpacketsMin",
            /*PropertyName*/ "txpacketsMin",
            /*Type*/ typeof(long),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxpacketsPerMeta = new AciPropertyMeta(
            /*Name*/ "TxpacketsPer",
            /*PropertyName*/ "txpacketsPer",
            /*Type*/ typeof(long),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxpacketsRateMeta = new AciPropertyMeta(
            /*Name*/ "TxpacketsRate",
            /*PropertyName*/ "txpacketsRate",
            /*Type*/ typeof(double),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxpacketsSpctMeta = new AciPropertyMeta(
            /*Name*/ "TxpacketsSpct",
            /*PropertyName*/ "txpacketsSpct",
            /*Type*/ typeof(ushort),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        /// <summary>
        /// Same token pattern as the other two Thr metas.
        /// </summary>
        public static readonly AciPropertyMeta TxpacketsThrMeta = new AciPropertyMeta(
            /*Name*/ "TxpacketsThr",
            /*PropertyName*/ "txpacketsThr",
            /*Type*/ typeof(string),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxpacketsTrMeta = new AciPropertyMeta(
            /*Name*/ "TxpacketsTr",
            /*PropertyName*/ "txpacketsTr",
            /*Type*/ typeof(long),
            /*Version*/ _VersionMeta.Version102j,
            /*Access Type*/ AciPropertyMeta.AccessType.ReadOnly,
            /*MinLength*/ null,
            /*MaxLength*/ null,
            /*Regex*/ null,
            /*Reference To Property*/ new string[] {},
                /*Range*/ new string[]{"0-4294967295"});

        /// <summary>
        /// Ties the class to its XML name, its RnFormat and the OutputOnly access kind, with an
        /// empty AllowsSubtree and admin in AllowsRns. PropertyMetas lists 36 entries in the order
        /// WriteXml writes its attributes, except childAction, which is read and written but has no
        /// meta entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            /*ClassName*/ "VnsTxPktsHist5min", 
            /*XmlName*/ "vnsTxPktsHist5min",
            /*RnFormat*/ "HDvnsTxPkts5min-{index}", 
            /*Version*/ _VersionMeta.Version102j,
            /*AccessType*/ AciMoMeta.AccessType.OutputOnly,
            /*AllowsSubtree*/ new string[]{},
            /*AllowsRns*/ new string[]{"admin"},
            /*PropertyMetas*/ new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TxdropsAvgMeta, TxdropsCumMeta, TxdropsMaxMeta, TxdropsMinMeta, TxdropsPerMeta, TxdropsRateMeta, TxdropsSpctMeta, TxdropsThrMeta, TxdropsTrMeta, TxerrorsAvgMeta, TxerrorsCumMeta, TxerrorsMaxMeta, TxerrorsMinMeta, TxerrorsPerMeta, TxerrorsRateMeta, TxerrorsSpctMeta, TxerrorsThrMeta, TxerrorsTrMeta, TxpacketsAvgMeta, TxpacketsCumMeta, TxpacketsMaxMeta, TxpacketsMinMeta, TxpacketsPerMeta, TxpacketsRateMeta, TxpacketsSpctMeta, TxpacketsThrMeta, TxpacketsTrMeta }){ };


        #endregion
    }
}
