/*
 * Holds one record of read-only counter statistics as a node in a ManagedObject tree: four groups
 * (buffer, error, forwarding and lb) of nine values each, plus identity and timestamp strings. It
 * converts the record to and from XML. LoadFromXml fills the private fields from element
 * attributes and diverts unknown or unparsable ones to xtraProperty. It then creates each child
 * element through ClassFactory and loads that child recursively from the same reader. WriteXml
 * does the reverse: attributes in alphabetical order, then children, then the end tag. The static
 * metas describe each attribute's type and access, and MakeRn builds the relative name from index.
 */
using System;
using System.Xml;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;



namespace Calranex.Aci {
    /// <summary>
    /// Every statistic has a getter only, and the only code here that assigns these fields is
    /// LoadFromXml, so an instance built in code keeps zeroes and nulls until it is loaded.
    /// Serialization, naming and metadata all use the same lower-camel attribute names. Renaming a
    /// field therefore means editing its getter, both XML methods and the matching meta entry
    /// together.
    /// </summary>
    public class EqptIngrDropPktsHist15min : ManagedObject {
        /// <summary>
        /// Leaves the object detached, with no parent and not registered in any parent's children;
        /// all fields keep their default values.
        /// </summary>
        public EqptIngrDropPktsHist15min() {
        }

        /// <summary>
        /// Links the new object to pMo in both directions: the parent link is set first, and then
        /// the parent records this object as its child. A null pMo cannot complete, because the
        /// AddManagedObject call dereferences it.
        /// </summary>
        public EqptIngrDropPktsHist15min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

                /// <summary>
                /// Assigns the whole mask instead of OR-ing into it, so dirtyMask0 ends up holding
                /// exactly the four low bits of FLD_MASK0, whatever it held before. WriteXml with
                /// the Dirty option writes nothing unless IsDirty reports true.
                /// </summary>
                public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// The buffer, error, forwarding and lb groups each repeat the same nine statistics with
        /// the same types. Avg, Cum, Max, Min and Per are ulong, Rate is double, Spct is ushort,
        /// Thr is string and Tr is long.
        /// </summary>
        public ulong BufferAvg {
            get {
                return bufferAvg;
            }
        }

        public ulong BufferCum {
            get {
                return bufferCum;
            }
        }

        public ulong BufferMax {
            get {
                return bufferMax;
            }
        }

        public ulong BufferMin {
            get {
                return bufferMin;
            }
        }

        public ulong BufferPer {
            get {
                return bufferPer;
            }
        }

        public double BufferRate {
            get {
                return bufferRate;
            }
        }

        public ushort BufferSpct {
            get {
                return bufferSpct;
            }
        }

        /// <summary>
        /// Thr is kept as the raw attribute text. Nothing in this class checks it against the token
        /// pattern in BufferThrMeta, so any loaded string is returned unchanged.
        /// </summary>
        public string BufferThr {
            get {
                return bufferThr;
            }
        }

        /// <summary>
        /// Tr is the only signed integer in each group and is parsed with XmlConvert.ToInt64. A
        /// negative value such as "-12" therefore loads here, while the same text in an Avg
        /// attribute fails ToUInt64 and lands in xtraProperty instead.
        /// </summary>
        public long BufferTr {
            get {
                return bufferTr;
            }
        }

        /// <summary>
        /// Visible only to derived types and this assembly, unlike the other getters, although
        /// WriteXml still emits childAction as an attribute like any other value.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Cnt is a ushort, so the largest value that loads is 65535. Larger text overflows during
        /// parsing, and LoadFromXml's catch block diverts it to xtraProperty.
        /// </summary>
        public ushort Cnt {
            get {
                return cnt;
            }
        }

        public ulong ErrorAvg {
            get {
                return errorAvg;
            }
        }

        public ulong ErrorCum {
            get {
                return errorCum;
            }
        }

        public ulong ErrorMax {
            get {
                return errorMax;
            }
        }

        public ulong ErrorMin {
            get {
                return errorMin;
            }
        }

        public ulong ErrorPer {
            get {
                return errorPer;
            }
        }

        public double ErrorRate {
            get {
                return errorRate;
            }
        }

        public ushort ErrorSpct {
            get {
                return errorSpct;
            }
        }

        public string ErrorThr {
            get {
                return errorThr;
            }
        }

        public long ErrorTr {
            get {
                return errorTr;
            }
        }

        public ulong ForwardingAvg {
            get {
                return forwardingAvg;
            }
        }

        public ulong ForwardingCum {
            get {
                return forwardingCum;
            }
        }

        public ulong ForwardingMax {
            get {
                return forwardingMax;
            }
        }

        public ulong ForwardingMin {
            get {
                return forwardingMin;
            }
        }

        public ulong ForwardingPer {
            get {
                return forwardingPer;
            }
        }

        public double ForwardingRate {
            get {
                return forwardingRate;
            }
        }

        public ushort ForwardingSpct {
            get {
                return forwardingSpct;
            }
        }

        public string ForwardingThr {
            get {
                return forwardingThr;
            }
        }

        public long ForwardingTr {
            get {
                return forwardingTr;
            }
        }

        /// <summary>
        /// Index is the one value MakeRn uses, and IndexMeta marks it as the naming property. Two
        /// records under the same parent with the same index produce the same relative name.
        /// </summary>
        public ushort Index {
            get {
                return index;
            }
        }

        /// <summary>
        /// LastCollOffset is the only uint member and is parsed with XmlConvert.ToUInt32, so values
        /// up to 4294967295 load and anything above overflows to xtraProperty.
        /// </summary>
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }

        public ulong LbAvg {
            get {
                return lbAvg;
            }
        }

        public ulong LbCum {
            get {
                return lbCum;
            }
        }

        public ulong LbMax {
            get {
                return lbMax;
            }
        }

        public ulong LbMin {
            get {
                return lbMin;
            }
        }

        public ulong LbPer {
            get {
                return lbPer;
            }
        }

        public double LbRate {
            get {
                return lbRate;
            }
        }

        public ushort LbSpct {
            get {
                return lbSpct;
            }
        }

        public string LbThr {
            get {
                return lbThr;
            }
        }

        public long LbTr {
            get {
                return lbTr;
            }
        }

        /// <summary>
        /// ModTs, RepIntvEnd and RepIntvStart are returned as the loaded text, not as DateTime
        /// values. The timestamp patterns in their metas are not applied anywhere in this class.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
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

        /// <summary>
        /// Appends to the inherited child list and, unlike the two-argument constructor, sets no
        /// parent link on the child. Because of the cast, a ManagedObject that is not also an
        /// AciBase throws InvalidCastException and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Supplies the element name, the same lower-camel name Meta carries, and otherwise defers
        /// to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "eqptIngrDropPktsHist15min", option);
        }

        /// <summary>
        /// Writes one element: the start tag, then attributes, then children via childWriteXml,
        /// then the end tag. Attributes are written only when option is All. Any other option that
        /// gets past the dirty check produces the element with no attributes of its own, containing
        /// only the children's output.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {

            // With the Dirty option, a clean object writes nothing at all, not even an empty
            // element. childWriteXml is never reached in that case, so its children are skipped
            // too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // localName comes from the caller, so a parent may nest this object under a different
            // element name; the attribute set is the same either way.
            w.WriteStartElement(localName);
            // Attributes come out in alphabetical order of their XML names. Numbers go through
            // XmlConvert.ToString, so the text is culture-invariant and is read back by the
            // matching XmlConvert parse in LoadFromXml.
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferAvg", System.Xml.XmlConvert.ToString(this.bufferAvg));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferCum", System.Xml.XmlConvert.ToString(this.bufferCum));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferMax", System.Xml.XmlConvert.ToString(this.bufferMax));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferMin", System.Xml.XmlConvert.ToString(this.bufferMin));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferPer", System.Xml.XmlConvert.ToString(this.bufferPer));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferRate", System.Xml.XmlConvert.ToString(this.bufferRate));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferSpct", System.Xml.XmlConvert.ToString(this.bufferSpct));
            }
            if (WriteXmlOption.All == option) {
                // String-valued attributes are written as stored, with no conversion; the
                // XmlWriter escapes any characters that an attribute value cannot contain
                // literally.
                w.WriteAttributeString("bufferThr", this.bufferThr);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferTr", System.Xml.XmlConvert.ToString(this.bufferTr));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (WriteXmlOption.All == option) {
                // dn is written from the stored value; it is also the input that the rn attribute
                // below falls back to when rn itself is empty.
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("errorAvg", System.Xml.XmlConvert.ToString(this.errorAvg));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("errorCum", System.Xml.XmlConvert.ToString(this.errorCum));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("errorMax", System.Xml.XmlConvert.ToString(this.errorMax));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("errorMin", System.Xml.XmlConvert.ToString(this.errorMin));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("errorPer", System.Xml.XmlConvert.ToString(this.errorPer));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("errorRate", System.Xml.XmlConvert.ToString(this.errorRate));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("errorSpct", System.Xml.XmlConvert.ToString(this.errorSpct));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("errorThr", this.errorThr);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("errorTr", System.Xml.XmlConvert.ToString(this.errorTr));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingAvg", System.Xml.XmlConvert.ToString(this.forwardingAvg));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingCum", System.Xml.XmlConvert.ToString(this.forwardingCum));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingMax", System.Xml.XmlConvert.ToString(this.forwardingMax));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingMin", System.Xml.XmlConvert.ToString(this.forwardingMin));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingPer", System.Xml.XmlConvert.ToString(this.forwardingPer));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingRate", System.Xml.XmlConvert.ToString(this.forwardingRate));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingSpct", System.Xml.XmlConvert.ToString(this.forwardingSpct));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingThr", this.forwardingThr);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingTr", System.Xml.XmlConvert.ToString(this.forwardingTr));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lbAvg", System.Xml.XmlConvert.ToString(this.lbAvg));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lbCum", System.Xml.XmlConvert.ToString(this.lbCum));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lbMax", System.Xml.XmlConvert.ToString(this.lbMax));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lbMin", System.Xml.XmlConvert.ToString(this.lbMin));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lbPer", System.Xml.XmlConvert.ToString(this.lbPer));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lbRate", System.Xml.XmlConvert.ToString(this.lbRate));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lbSpct", System.Xml.XmlConvert.ToString(this.lbSpct));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lbThr", this.lbThr);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lbTr", System.Xml.XmlConvert.ToString(this.lbTr));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            // The pattern counts square brackets with a balancing group and accepts a slash only
            // at bracket depth zero, so slashes inside brackets are never treated as separators.
            // For example, dn "x/[p/q]" yields "[p/q]", while dn "x/[p/q]/y" yields "y". A dn with
            // no unbracketed slash does not match and is written whole. The stored rn is not
            // changed here.
            if (WriteXmlOption.All == option) {
                // When rn is empty but dn is set, the pattern strips everything up to the last
                // slash, so dn "a/b/HDeqptIngrDropPkts15min-3" yields rn
                // "HDeqptIngrDropPkts15min-3".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", this.status);
            }

            // Children must come after all attributes: once child content starts, the start tag is
            // closed, and XmlWriter throws on any further attribute.
            childWriteXml(w, option);
            // Closes the element opened above after its children, so every child's output is
            // nested inside it.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the element the reader is positioned on: attributes first, then, unless the
        /// element is empty, its child elements up to its own end tag. It returns with the reader
        /// on that end tag, or within the start tag when the element is empty. That position lets a
        /// parent's read loop continue with the next sibling.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop because MoveToNextAttribute moves the reader onto
            // attribute nodes, where IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The handle is set before any parsing, and the same handle is passed to every child,
            // so the whole loaded subtree shares it.
            this.SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
              // The try wraps each attribute separately, so one bad value does not stop the rest
              // from loading. The field whose parse failed keeps whatever it held before, and the
              // raw text goes to xtraProperty instead.
              try {
                switch (r.Name) {
                case "bufferAvg":
                    // XmlConvert parsing is strict: bufferAvg="1.5" throws FormatException and
                    // bufferAvg="-1" throws OverflowException for ulong. Either way, the catch
                    // block stores the text under the attribute's key.
                    bufferAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "bufferCum":
                    bufferCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "bufferMax":
                    bufferMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "bufferMin":
                    bufferMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "bufferPer":
                    bufferPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "bufferRate":
                    bufferRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                case "bufferSpct":
                    bufferSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                case "bufferThr":
                    bufferThr = r.Value;
                    break;
                case "bufferTr":
                    bufferTr = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                case "childAction":
                    childAction = r.Value;
                    break;
                case "cnt":
                    // For example, cnt="70000" exceeds the ushort limit of 65535, so ToUInt16
                    // throws OverflowException. cnt keeps its old value and xtraProperty receives
                    // the text "70000".
                    cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                // Attributes are handled in document order, so dn must come before rn in the
                // element for the rn fallback below to see it.
                case "dn":
                    dn = r.Value;
                    break;
                case "errorAvg":
                    errorAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "errorCum":
                    errorCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "errorMax":
                    errorMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "errorMin":
                    errorMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "errorPer":
                    errorPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "errorRate":
                    errorRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                case "errorSpct":
                    errorSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                case "errorThr":
                    errorThr = r.Value;
                    break;
                case "errorTr":
                    errorTr = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                case "forwardingAvg":
                    forwardingAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "forwardingCum":
                    forwardingCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "forwardingMax":
                    forwardingMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "forwardingMin":
                    forwardingMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "forwardingPer":
                    forwardingPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "forwardingRate":
                    forwardingRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                case "forwardingSpct":
                    forwardingSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                case "forwardingThr":
                    forwardingThr = r.Value;
                    break;
                case "forwardingTr":
                    forwardingTr = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                case "index":
                    // index drives MakeRn. An out-of-range value such as "70000" leaves index
                    // unchanged, so MakeRn keeps producing the previous number.
                    index = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                case "lastCollOffset":
                    lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "lbAvg":
                    lbAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "lbCum":
                    lbCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "lbMax":
                    lbMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "lbMin":
                    lbMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "lbPer":
                    lbPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "lbRate":
                    lbRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                case "lbSpct":
                    lbSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                case "lbThr":
                    lbThr = r.Value;
                    break;
                case "lbTr":
                    lbTr = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                case "modTs":
                    modTs = r.Value;
                    break;
                case "repIntvEnd":
                    repIntvEnd = r.Value;
                    break;
                case "repIntvStart":
                    repIntvStart = r.Value;
                    break;
                case "rn":
                    // Uses the same dn-based pattern as WriteXml, but applies it at load time and
                    // stores the result in rn. It only sees dn values already read, so if rn=""
                    // comes before dn in the element, dn is unset or stale at this point. When dn
                    // is null or empty, rn keeps the empty attribute text.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    status = r.Value;
                    break;

                // Attributes with no matching field are kept rather than dropped, keyed by
                // Utils.FirstCharUpper of the attribute name.
                default:
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
              }
              catch {
                // Reached both for parse failures above and for an exception thrown by the default
                // case's Add; it stores through the indexer instead of Add.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
              }
            }
            // An empty element has no children or end tag, so reading further would consume the
            // parent's following nodes; the reader is left on this element's attributes.
            if (empty) {
                return;
            }

            // Each Read advances past the previous node. When a child's loader returns on its own
            // end tag, as this method does, the next Read here lands on the node after that child.
            while (r.Read()) {
                // Provided each child's loader consumes through its own end tag, the first end tag
                // met at this level is this element's own. Returning here leaves the reader on it
                // for the caller's next Read.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }

                // Whitespace, text, comments and any other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }

            AciBase d;
            // The element name selects the object type through ClassFactory, so the child's
            // concrete class is decided by its tag, not by this class.
            d = ClassFactory.CreateObject(r.Name);
            // The child is added to the list before it loads, so it stays in the list even if its
            // own LoadFromXml throws partway. Children are kept in document order.
            this.child.Add(d);
            // Recurses on the same reader and handle; this loop resumes from wherever the child's
            // loader leaves the reader.
            d.LoadFromXml(r, Acihandle);
            }

        }

        /// <summary>
        /// Builds the relative name from the fixed prefix and index in decimal, matching the
        /// "HDeqptIngrDropPkts15min-{index}" template in Meta. For index 3 it returns
        /// "HDeqptIngrDropPkts15min-3". It reads neither rn nor dn, so its result can differ from a
        /// loaded rn.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDeqptIngrDropPkts15min-{0}", index.ToString());
        }

        /// <summary>
        /// Returns the literal text "None" regardless of dn or parent; the format string has no
        /// placeholders, so string.Format returns it unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Lists the same single privilege that Meta is built with.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Each property meta pairs the getter name with the XML attribute name, the CLR type, the
        /// version constant and the access type. The CLR type matches both the field type and the
        /// XmlConvert call used for that attribute in LoadFromXml, so all three must change
        /// together.
        /// </summary>
        public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of at most 58 tokens: up to 57 tokens each
        /// followed by a comma, then at most one more. Every token must come from the same fixed
        /// alternation. The empty string also matches, since both quantifiers allow zero.
        /// </summary>
        public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two positions after the access
        /// type; every other meta passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingAvgMeta = new AciPropertyMeta("ForwardingAvg", "forwardingAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingCumMeta = new AciPropertyMeta("ForwardingCum", "forwardingCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingMaxMeta = new AciPropertyMeta("ForwardingMax", "forwardingMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingMinMeta = new AciPropertyMeta("ForwardingMin", "forwardingMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingPerMeta = new AciPropertyMeta("ForwardingPer", "forwardingPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingRateMeta = new AciPropertyMeta("ForwardingRate", "forwardingRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingSpctMeta = new AciPropertyMeta("ForwardingSpct", "forwardingSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingThrMeta = new AciPropertyMeta("ForwardingThr", "forwardingThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingTrMeta = new AciPropertyMeta("ForwardingTr", "forwardingTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Index is the only meta with AccessType.Naming; its value fills the {index} slot of the
        /// relative-name template in Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbAvgMeta = new AciPropertyMeta("LbAvg", "lbAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbCumMeta = new AciPropertyMeta("LbCum", "lbCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbMaxMeta = new AciPropertyMeta("LbMax", "lbMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbMinMeta = new AciPropertyMeta("LbMin", "lbMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbPerMeta = new AciPropertyMeta("LbPer", "lbPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbRateMeta = new AciPropertyMeta("LbRate", "lbRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbSpctMeta = new AciPropertyMeta("LbSpct", "lbSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbThrMeta = new AciPropertyMeta("LbThr", "lbThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbTrMeta = new AciPropertyMeta("LbTr", "lbTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts text shaped like yyyy-MM-ddTHH:mm:ss, with optional three-digit fractional
        /// seconds and an optional offset, and only a plus sign may precede the offset. ModTs is
        /// also the only meta given a non-empty list in the next argument, holding defaultValue and
        /// never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs, but pass an empty
        /// list in that argument.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite meta here. Its pattern allows up to three of created,
        /// modified and deleted separated by commas, and also the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// Static fields initialize in textual order, so every property meta above already exists
        /// when this array is built; moving Meta above them would capture nulls. The array lists 45
        /// metas, its rn template matches MakeRn, and its privilege list matches AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrDropPktsHist15min", "eqptIngrDropPktsHist15min", "HDeqptIngrDropPkts15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { BufferAvgMeta , BufferCumMeta , BufferMaxMeta , BufferMinMeta , BufferPerMeta , BufferRateMeta , BufferSpctMeta , BufferThrMeta , BufferTrMeta , CntMeta , DnMeta , ErrorAvgMeta , ErrorCumMeta , ErrorMaxMeta , ErrorMinMeta , ErrorPerMeta , ErrorRateMeta , ErrorSpctMeta , ErrorThrMeta , ErrorTrMeta , ForwardingAvgMeta , ForwardingCumMeta , ForwardingMaxMeta , ForwardingMinMeta , ForwardingPerMeta , ForwardingRateMeta , ForwardingSpctMeta , ForwardingThrMeta , ForwardingTrMeta , IndexMeta , LastCollOffsetMeta , LbAvgMeta , LbCumMeta , LbMaxMeta , LbMinMeta , LbPerMeta , LbRateMeta , LbSpctMeta , LbThrMeta , LbTrMeta , ModTsMeta , RepIntvEndMeta , RepIntvStartMeta , RnMeta , StatusMeta  }
        );


        /// <summary>
        /// Backing fields for the getters. Only LoadFromXml assigns them, so until then numbers are
        /// zero and strings are null.
        /// </summary>
        private ulong bufferAvg;
        private ulong bufferCum;
        private ulong bufferMax;
        private ulong bufferMin;
        private ulong bufferPer;
        private double bufferRate;
        private ushort bufferSpct;
        /// <summary>
        /// The four Thr fields hold raw strings, and WriteXml writes them back unchanged.
        /// </summary>
        private string bufferThr;
        private long bufferTr;
        /// <summary>
        /// childAction has no setter and no entry in Meta's property list; it is filled only from
        /// the childAction attribute and written back out.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong errorAvg;
        private ulong errorCum;
        private ulong errorMax;
        private ulong errorMin;
        private ulong errorPer;
        private double errorRate;
        private ushort errorSpct;
        private string errorThr;
        private long errorTr;
        private ulong forwardingAvg;
        private ulong forwardingCum;
        private ulong forwardingMax;
        private ulong forwardingMin;
        private ulong forwardingPer;
        private double forwardingRate;
        private ushort forwardingSpct;
        private string forwardingThr;
        private long forwardingTr;
        /// <summary>
        /// index is a ushort, so the suffixes MakeRn produces range from 0 to 65535.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        private ulong lbAvg;
        private ulong lbCum;
        private ulong lbMax;
        private ulong lbMin;
        private ulong lbPer;
        private double lbRate;
        private ushort lbSpct;
        private string lbThr;
        private long lbTr;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// Only the four low bits are set; MarkDirty copies this value into dirtyMask0 whole.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

    }

}
