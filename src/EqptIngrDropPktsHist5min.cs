/*
 * Maps one XML element to a record of typed counters and back again. The counters form four groups
 * with identical suffixes, plus timestamps and naming values. LoadFromXml fills the private fields
 * from the element's attributes and then builds each nested element as a child through
 * ClassFactory. WriteXml emits the same attributes and lets childWriteXml write the children. The
 * inherited members dn, rn, status, child, xtraProperty and dirtyMask0 are shared with the
 * ManagedObject base class. rn is derived from dn when it is empty, by removing everything up to
 * the last slash that lies outside square brackets. The static AciPropertyMeta and AciMoMeta
 * values describe each property's XML name, type, access kind and allowed text, and the naming
 * template that MakeRn follows.
 */
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// The class is not partial and defines no setters, so its private fields change only inside
    /// LoadFromXml. Everything a caller reads reflects the last load, or the type defaults if
    /// nothing has been loaded yet.
    /// </summary>
    public class EqptIngrDropPktsHist5min : ManagedObject {
        /// <summary>
        /// Leaves every field at its default, zero for numbers and null for strings, and attaches
        /// no parent. Whoever creates an object this way must place it in a tree.
        /// </summary>
        public EqptIngrDropPktsHist5min() {}
        /// <summary>
        /// Links both ways in a fixed order: the parent reference is set first, then this object is
        /// added to the parent. A null pMo reaches AddManagedObject and throws
        /// NullReferenceException after SetParentManagedObject has already run.
        /// </summary>
        public EqptIngrDropPktsHist5min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// MarkDirty copies this constant into dirtyMask0. Because it is constant, the mask it
        /// writes does not depend on any earlier state.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Assignment replaces whatever dirtyMask0 held before instead of combining with it.
        /// Calling this twice leaves the same result as calling it once.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Four field groups, buffer, error, forwarding and lb, share nine suffixes with matching
        /// types. Avg, Cum, Max, Min and Per are ulong, Rate is double, Spct is ushort, Thr is
        /// string and Tr is long. The parse call in LoadFromXml and the type in the matching
        /// metadata must change together with any of these.
        /// </summary>
        private ulong bufferAvg;
        private ulong bufferCum;
        private ulong bufferMax;
        private ulong bufferMin;
        private ulong bufferPer;
        private double bufferRate;
        private ushort bufferSpct;
        /// <summary>
        /// The Thr fields are stored exactly as read. LoadFromXml does not apply the pattern given
        /// in the matching metadata.
        /// </summary>
        private string bufferThr;
        private long bufferTr;
        /// <summary>
        /// Read from and written to XML like the other attributes, but its getter is protected
        /// internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with ToUInt16, so only 0 to 65535 fits. For example, cnt="70000" throws inside
        /// the attribute loop, cnt keeps its old value and the text lands in xtraProperty.
        /// </summary>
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
        /// The naming value that MakeRn formats into the relative name. IndexMeta marks it with
        /// AccessType.Naming.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Parsed with ToUInt32, so its range is 0 to 4294967295.
        /// </summary>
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
        /// <summary>
        /// These three are kept as plain text, not DateTime. Any string is accepted on load and
        /// written back unchanged.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// Each getter returns its field directly with no conversion or copying work, so reading
        /// them has no side effects.
        /// </summary>
        public ulong BufferAvg {get { return bufferAvg; }}
        public ulong BufferCum {get { return bufferCum; }}
        public ulong BufferMax {get { return bufferMax; }}
        public ulong BufferMin {get { return bufferMin; }}
        public ulong BufferPer {get { return bufferPer; }}
        public double BufferRate {get { return bufferRate; }}
        public ushort BufferSpct {get { return bufferSpct; }}
        public string BufferThr {get { return bufferThr; }}
        public long BufferTr {get { return bufferTr; }}
        /// <summary>
        /// Narrower than the other getters: code outside this assembly can reach it only through a
        /// derived class.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt {get { return cnt; }}
        public ulong ErrorAvg {get { return errorAvg; }}
        public ulong ErrorCum {get { return errorCum; }}
        public ulong ErrorMax {get { return errorMax; }}
        public ulong ErrorMin {get { return errorMin; }}
        public ulong ErrorPer {get { return errorPer; }}
        public double ErrorRate {get { return errorRate; }}
        public ushort ErrorSpct {get { return errorSpct; }}
        public string ErrorThr {get { return errorThr; }}
        public long ErrorTr {get { return errorTr; }}
        public ulong ForwardingAvg {get { return forwardingAvg; }}
        public ulong ForwardingCum {get { return forwardingCum; }}
        public ulong ForwardingMax {get { return forwardingMax; }}
        public ulong ForwardingMin {get { return forwardingMin; }}
        public ulong ForwardingPer {get { return forwardingPer; }}
        public double ForwardingRate {get { return forwardingRate; }}
        public ushort ForwardingSpct {get { return forwardingSpct; }}
        public string ForwardingThr {get { return forwardingThr; }}
        public long ForwardingTr {get { return forwardingTr; }}
        public ushort Index {get { return index; }}
        public uint LastCollOffset {get { return lastCollOffset; }}
        public ulong LbAvg {get { return lbAvg; }}
        public ulong LbCum {get { return lbCum; }}
        public ulong LbMax {get { return lbMax; }}
        public ulong LbMin {get { return lbMin; }}
        public ulong LbPer {get { return lbPer; }}
        public double LbRate {get { return lbRate; }}
        public ushort LbSpct {get { return lbSpct; }}
        public string LbThr {get { return lbThr; }}
        public long LbTr {get { return lbTr; }}
        public string ModTs {get { return modTs; }}
        public string RepIntvEnd {get { return repIntvEnd; }}
        public string RepIntvStart {get { return repIntvStart; }}

        /// <summary>
        /// Appends to the inherited child collection only. Unlike the constructor that takes a
        /// parent, it neither sets the added object's parent nor calls AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// The element name used here matches the XML name given in Meta, so written output carries
        /// the same tag that identifies this class.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptIngrDropPktsHist5min", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, a clean object writes nothing at all, neither its element nor any of
            // its children. This holds even when a child would itself count as dirty.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Attributes appear only for WriteXmlOption.All. Any other option that gets this far
            // writes a bare element that still wraps the children, which childWriteXml handles
            // under that same option.
            if(option == WriteXmlOption.All) {
                // XmlConvert formats numbers culture-independently, so the XmlConvert parsing in
                // LoadFromXml reads them back. A rate of 1.5 is written as 1.5 even under a
                // culture that uses a decimal comma.
                w.WriteAttributeString("bufferAvg", System.Xml.XmlConvert.ToString(bufferAvg));
                w.WriteAttributeString("bufferCum", System.Xml.XmlConvert.ToString(bufferCum));
                w.WriteAttributeString("bufferMax", System.Xml.XmlConvert.ToString(bufferMax));
                w.WriteAttributeString("bufferMin", System.Xml.XmlConvert.ToString(bufferMin));
                w.WriteAttributeString("bufferPer", System.Xml.XmlConvert.ToString(bufferPer));
                w.WriteAttributeString("bufferRate", System.Xml.XmlConvert.ToString(bufferRate));
                w.WriteAttributeString("bufferSpct", System.Xml.XmlConvert.ToString(bufferSpct));
                w.WriteAttributeString("bufferThr", bufferThr);
                w.WriteAttributeString("bufferTr", System.Xml.XmlConvert.ToString(bufferTr));
                w.WriteAttributeString("childAction", childAction);
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
                // Attributes are written in alphabetical order, which puts dn before rn.
                // LoadFromXml relies on dn already being set when it meets an empty rn, so this
                // order must be kept.
                w.WriteAttributeString("dn", dn);
                w.WriteAttributeString("errorAvg", System.Xml.XmlConvert.ToString(errorAvg));
                w.WriteAttributeString("errorCum", System.Xml.XmlConvert.ToString(errorCum));
                w.WriteAttributeString("errorMax", System.Xml.XmlConvert.ToString(errorMax));
                w.WriteAttributeString("errorMin", System.Xml.XmlConvert.ToString(errorMin));
                w.WriteAttributeString("errorPer", System.Xml.XmlConvert.ToString(errorPer));
                w.WriteAttributeString("errorRate", System.Xml.XmlConvert.ToString(errorRate));
                w.WriteAttributeString("errorSpct", System.Xml.XmlConvert.ToString(errorSpct));
                w.WriteAttributeString("errorThr", errorThr);
                w.WriteAttributeString("errorTr", System.Xml.XmlConvert.ToString(errorTr));
                w.WriteAttributeString("forwardingAvg", System.Xml.XmlConvert.ToString(forwardingAvg));
                w.WriteAttributeString("forwardingCum", System.Xml.XmlConvert.ToString(forwardingCum));
                w.WriteAttributeString("forwardingMax", System.Xml.XmlConvert.ToString(forwardingMax));
                w.WriteAttributeString("forwardingMin", System.Xml.XmlConvert.ToString(forwardingMin));
                w.WriteAttributeString("forwardingPer", System.Xml.XmlConvert.ToString(forwardingPer));
                w.WriteAttributeString("forwardingRate", System.Xml.XmlConvert.ToString(forwardingRate));
                w.WriteAttributeString("forwardingSpct", System.Xml.XmlConvert.ToString(forwardingSpct));
                w.WriteAttributeString("forwardingThr", forwardingThr);
                w.WriteAttributeString("forwardingTr", System.Xml.XmlConvert.ToString(forwardingTr));
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
                w.WriteAttributeString("lbAvg", System.Xml.XmlConvert.ToString(lbAvg));
                w.WriteAttributeString("lbCum", System.Xml.XmlConvert.ToString(lbCum));
                w.WriteAttributeString("lbMax", System.Xml.XmlConvert.ToString(lbMax));
                w.WriteAttributeString("lbMin", System.Xml.XmlConvert.ToString(lbMin));
                w.WriteAttributeString("lbPer", System.Xml.XmlConvert.ToString(lbPer));
                w.WriteAttributeString("lbRate", System.Xml.XmlConvert.ToString(lbRate));
                w.WriteAttributeString("lbSpct", System.Xml.XmlConvert.ToString(lbSpct));
                w.WriteAttributeString("lbThr", lbThr);
                w.WriteAttributeString("lbTr", System.Xml.XmlConvert.ToString(lbTr));
                w.WriteAttributeString("modTs", modTs);
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
                w.WriteAttributeString("repIntvStart", repIntvStart);
                // When rn is empty and dn is not, the pattern removes the longest prefix ending in
                // a slash whose square brackets balance. The balancing group d counts each [ and
                // ], and (?(d)(?!)) rejects any prefix with an unclosed bracket. For dn
                // "a/b[c/d]", the prefix "a/b[c/" fails because a bracket is open, so only "a/" is
                // removed and rn becomes "b[c/d]". A dn with no such slash does not match, and the
                // whole dn is written as rn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                w.WriteAttributeString("status", status);
            }
            // Children must come after every attribute, because XmlWriter throws once attributes
            // follow element content. WriteEndElement then closes this element after the children.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this object's start element. It leaves r on the matching end tag, or among
        /// the attributes if the element is empty, which is the position the parent's child loop
        /// expects.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving through the attributes, because IsEmptyElement is false once
            // the reader sits on an attribute rather than the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any child is built, and the same Acihandle is passed to
            // every child's LoadFromXml below.
            SetHandle(Acihandle);
            // The try/catch is the loop's entire body, so each attribute is handled on its own.
            // One bad value is recorded and the loop moves on to the next attribute.
            while (r.MoveToNextAttribute())
                try {
                // Matching is case-sensitive on the exact XML names. An attribute spelled
                // "BufferAvg" would fall through to the default branch.
                switch (r.Name) {
                    case "bufferAvg":
                        this.bufferAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bufferCum":
                        this.bufferCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bufferMax":
                        this.bufferMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bufferMin":
                        this.bufferMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bufferPer":
                        this.bufferPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bufferRate":
                        this.bufferRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "bufferSpct":
                        this.bufferSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "bufferThr":
                        this.bufferThr = r.Value;
                        break;
                    case "bufferTr":
                        // The Tr fields are signed and parsed with ToInt64, so "-5" gives -5 here.
                        // The same text on bufferAvg would throw and go to xtraProperty instead.
                        this.bufferTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    // dn has to be read before rn for rn's derivation to work. If an empty rn came
                    // first, dn would still be null and rn would simply stay empty.
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "errorAvg":
                        this.errorAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "errorCum":
                        this.errorCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "errorMax":
                        this.errorMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "errorMin":
                        this.errorMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "errorPer":
                        this.errorPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "errorRate":
                        this.errorRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "errorSpct":
                        this.errorSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "errorThr":
                        this.errorThr = r.Value;
                        break;
                    case "errorTr":
                        this.errorTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "forwardingAvg":
                        this.forwardingAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "forwardingCum":
                        this.forwardingCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "forwardingMax":
                        this.forwardingMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "forwardingMin":
                        this.forwardingMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "forwardingPer":
                        this.forwardingPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "forwardingRate":
                        this.forwardingRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "forwardingSpct":
                        this.forwardingSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "forwardingThr":
                        this.forwardingThr = r.Value;
                        break;
                    case "forwardingTr":
                        this.forwardingTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "index":
                        this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "lbAvg":
                        this.lbAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "lbCum":
                        this.lbCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "lbMax":
                        this.lbMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "lbMin":
                        this.lbMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "lbPer":
                        this.lbPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "lbRate":
                        this.lbRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "lbSpct":
                        this.lbSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lbThr":
                        this.lbThr = r.Value;
                        break;
                    case "lbTr":
                        this.lbTr = System.Xml.XmlConvert.ToInt64(r.Value);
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
                        // A non-empty rn is taken as written. An empty one is rebuilt from dn with
                        // the same pattern WriteXml uses. For example, dn
                        // "x/HDeqptIngrDropPkts5min-4" with rn="" gives rn
                        // "HDeqptIngrDropPkts5min-4".
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    // Any unrecognized attribute is kept rather than dropped, under the key
                    // Utils.FirstCharUpper builds from its name. If Add throws, the catch below
                    // stores the value through the indexer instead.
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }catch {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            // An empty element has no content and no end tag, so the method returns here and the
            // caller's next Read moves past the element.
            if (isEmpty) return;

            // The first Read leaves the attribute position for the first content node. The first
            // EndElement met is this element's own, because each child's LoadFromXml consumes its
            // subtree up to its own end tag.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    break;
                // Text, whitespace and comment nodes are skipped, so only nested elements become
                // children.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The element name decides which type ClassFactory creates. The new object joins
                // child before it loads, so it stays in the list even if its LoadFromXml throws,
                // since nothing here catches that exception.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }



        /// <summary>
        /// Builds the name from index alone, following the template in Meta. For example, index 7
        /// gives "HDeqptIngrDropPkts5min-7". The rn field is not consulted, so a loaded or derived
        /// rn can differ from this result.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDeqptIngrDropPkts5min-{0}", index.ToString());
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the field values. string.Format with no arguments
        /// returns its format string unchanged, because the text contains no braces.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        /// <summary>
        /// This is a separate array from the privilege list passed to Meta below, so the two must
        /// be kept in step by hand.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// Each AciPropertyMeta receives, in order: the property name, the XML attribute name used
        /// by WriteXml and LoadFromXml, the field's CLR type, a version marker and an access type.
        /// After those come two slots that are null in most entries, a pattern or null, a string
        /// array and a range array.
        /// </summary>
        public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-joined list: up to 57 groups of name plus comma, then at
        /// most one final name, so zero to 58 of the listed names. The same pattern is repeated for
        /// errorThr, forwardingThr and lbThr.
        /// </summary>
        public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
              new string[] {},
              new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries that fill the two slots after the access type, both with
        /// 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
              new string[] {},
              new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingAvgMeta = new AciPropertyMeta("ForwardingAvg", "forwardingAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingCumMeta = new AciPropertyMeta("ForwardingCum", "forwardingCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingMaxMeta = new AciPropertyMeta("ForwardingMax", "forwardingMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingMinMeta = new AciPropertyMeta("ForwardingMin", "forwardingMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingPerMeta = new AciPropertyMeta("ForwardingPer", "forwardingPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingRateMeta = new AciPropertyMeta("ForwardingRate", "forwardingRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingSpctMeta = new AciPropertyMeta("ForwardingSpct", "forwardingSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingThrMeta = new AciPropertyMeta("ForwardingThr", "forwardingThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
              new string[] {},
              new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ForwardingTrMeta = new AciPropertyMeta("ForwardingTr", "forwardingTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only property here with AccessType.Naming. Its value fills the {index} placeholder
        /// in Meta's template and the argument MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbAvgMeta = new AciPropertyMeta("LbAvg", "lbAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbCumMeta = new AciPropertyMeta("LbCum", "lbCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbMaxMeta = new AciPropertyMeta("LbMax", "lbMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbMinMeta = new AciPropertyMeta("LbMin", "lbMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbPerMeta = new AciPropertyMeta("LbPer", "lbPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbRateMeta = new AciPropertyMeta("LbRate", "lbRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbSpctMeta = new AciPropertyMeta("LbSpct", "lbSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbThrMeta = new AciPropertyMeta("LbThr", "lbThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
              new string[] {},
              new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta LbTrMeta = new AciPropertyMeta("LbTr", "lbTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The timestamp pattern requires a four-digit year, a month from 01 to 12, a two-digit
        /// day, a 24-hour time with seconds, an optional three-digit fraction and an optional
        /// offset beginning with a plus sign. ModTs is the only entry whose string array is
        /// non-empty, holding "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
              new string[] {"defaultValue", "never"},
              new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Uses the same timestamp pattern as ModTs but with an empty string array.
        /// RepIntvStartMeta below follows the same form.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
              new string[] {},
              new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
              new string[] {},
              new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Same shape as DnMeta, including the 0 and 256 values.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern accepts up to three of created,
        /// modified and deleted, joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
              new string[] {},
              new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Ties the class together: its name, the XML element name WriteXml uses, the naming
        /// template MakeRn follows, OutputOnly access, the privilege list and 45 property entries
        /// sorted by XML name. Adding a property means adding a field, a getter, a WriteXml line, a
        /// LoadFromXml case, its AciPropertyMeta and an entry in this array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrDropPktsHist5min", "eqptIngrDropPktsHist5min", "HDeqptIngrDropPkts5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
              new string[] {},
              new string[] {"admin"},
              new AciPropertyMeta[] {BufferAvgMeta,BufferCumMeta,BufferMaxMeta,BufferMinMeta,BufferPerMeta,BufferRateMeta,BufferSpctMeta,BufferThrMeta,BufferTrMeta,CntMeta,DnMeta,ErrorAvgMeta,ErrorCumMeta,ErrorMaxMeta,ErrorMinMeta,ErrorPerMeta,ErrorRateMeta,ErrorSpctMeta,ErrorThrMeta,ErrorTrMeta,ForwardingAvgMeta,ForwardingCumMeta,ForwardingMaxMeta,ForwardingMinMeta,ForwardingPerMeta,ForwardingRateMeta,ForwardingSpctMeta,ForwardingThrMeta,ForwardingTrMeta,IndexMeta,LastCollOffsetMeta,LbAvgMeta,LbCumMeta,LbMaxMeta,LbMinMeta,LbPerMeta,LbRateMeta,LbSpctMeta,LbThrMeta,LbTrMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta}
   );
    }
}
