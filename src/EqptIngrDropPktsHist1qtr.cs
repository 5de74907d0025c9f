/*
 * Holds one read-only statistics record in a tree of managed objects and moves it to and from XML.
 * LoadFromXml fills the private fields from an element's attributes and builds nested children
 * through ClassFactory. WriteXml emits the same attributes in alphabetical order and then hands
 * the children to childWriteXml. The dn, rn, status, child list, dirty mask and extra-property map
 * are inherited state shared with ManagedObject, and rn is derived from dn when it is empty, so dn
 * has to be known first. The static metadata objects describe each attribute's type, access kind
 * and allowed pattern, and Meta ties them to the element name and to the naming template that
 * MakeRn fills from index.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{ 
    /// <summary>
    /// No shown code assigns these fields except LoadFromXml, and every property has only a getter,
    /// so an instance's values come from parsed XML. A default-constructed instance holds zeros and
    /// nulls until it is loaded.
    /// </summary>
    public class EqptIngrDropPktsHist1qtr: ManagedObject
    {
        /// <summary>
        /// bufferAvg through bufferTr form the first of four families. The error, forwarding and lb
        /// families repeat the same nine suffixes with the same types: five ulong counters, a
        /// double for Rate, a ushort for Spct, a string for Thr and a signed long for Tr.
        /// </summary>
        private ulong bufferAvg;
        private ulong bufferCum;
        private ulong bufferMax;
        private ulong bufferMin;
        private ulong bufferPer;
        private double bufferRate;
        /// <summary>
        /// Spct fields are parsed with XmlConvert.ToUInt16, so a value above 65535 or a negative
        /// value throws inside LoadFromXml, leaves the field unchanged and is kept as text in
        /// xtraProperty instead.
        /// </summary>
        private ushort bufferSpct;
        /// <summary>
        /// Thr fields keep the raw attribute text. BufferThrMeta lists the names that may appear,
        /// comma-joined, but LoadFromXml copies the value without checking it against that pattern.
        /// </summary>
        private string bufferThr;
        /// <summary>
        /// Tr is the only signed member of each family, parsed with ToInt64, so negative values
        /// load here while the same text in a ulong field would fail.
        /// </summary>
        private long bufferTr;
        /// <summary>
        /// Read and written like the other attributes, but its property is protected internal
        /// rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed as a ushort, so values above 65535 fail to parse and go to xtraProperty.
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
        /// The naming property: MakeRn builds the relative name from it, and IndexMeta marks it
        /// with the Naming access type instead of ReadOnly.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Unsigned 32-bit, parsed with ToUInt32, so a value above 4294967295 fails to parse and
        /// goes to xtraProperty.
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
        /// The three timestamp fields stay strings and are never parsed into dates here. Their
        /// metas describe the expected text shape, and modTs also lists the named values
        /// defaultValue and never.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// The value MarkDirty writes into the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Used when the object is built before its data arrives, for example from a factory that
        /// then calls LoadFromXml. All fields keep their defaults.
        /// </summary>
        public EqptIngrDropPktsHist1qtr()
        {
        }

        /// <summary>
        /// Links both ways: the parent reference is set on this object, and this object is added to
        /// the parent's collection. pMo must not be null, since a method is called on it directly.
        /// </summary>
        public EqptIngrDropPktsHist1qtr(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs the mask, so any bits set before are replaced by FLD_MASK0. This
        /// lets a later WriteXml with WriteXmlOption.Dirty pass its IsDirty check, assuming IsDirty
        /// reads this mask.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Every property below is a plain getter over its field. Values change only through
        /// LoadFromXml.
        /// </summary>
        public ulong BufferAvg { get { return bufferAvg; } }

        public ulong BufferCum { get { return bufferCum; } }

        public ulong BufferMax { get { return bufferMax; } }

        public ulong BufferMin { get { return bufferMin; } }

        public ulong BufferPer { get { return bufferPer; } }

        public double BufferRate { get { return bufferRate; } }

        public ushort BufferSpct { get { return bufferSpct; } }

        public string BufferThr { get { return bufferThr; } }

        public long BufferTr { get { return bufferTr; } }

        /// <summary>
        /// The only non-public property, so the value is still reachable in XML output but not
        /// through the public API.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        public ushort Cnt { get { return cnt; } }

        public ulong ErrorAvg { get { return errorAvg; } }

        public ulong ErrorCum { get { return errorCum; } }

        public ulong ErrorMax { get { return errorMax; } }

        public ulong ErrorMin { get { return errorMin; } }

        public ulong ErrorPer { get { return errorPer; } }

        public double ErrorRate { get { return errorRate; } }

        public ushort ErrorSpct { get { return errorSpct; } }

        public string ErrorThr { get { return errorThr; } }

        public long ErrorTr { get { return errorTr; } }

        public ulong ForwardingAvg { get { return forwardingAvg; } }

        public ulong ForwardingCum { get { return forwardingCum; } }

        public ulong ForwardingMax { get { return forwardingMax; } }

        public ulong ForwardingMin { get { return forwardingMin; } }

        public ulong ForwardingPer { get { return forwardingPer; } }

        public double ForwardingRate { get { return forwardingRate; } }

        public ushort ForwardingSpct { get { return forwardingSpct; } }

        public string ForwardingThr { get { return forwardingThr; } }

        public long ForwardingTr { get { return forwardingTr; } }

        public ushort Index { get { return index; } }

        public uint LastCollOffset { get { return lastCollOffset; } }

        public ulong LbAvg { get { return lbAvg; } }

        public ulong LbCum { get { return lbCum; } }

        public ulong LbMax { get { return lbMax; } }

        public ulong LbMin { get { return lbMin; } }

        public ulong LbPer { get { return lbPer; } }

        public double LbRate { get { return lbRate; } }

        public ushort LbSpct { get { return lbSpct; } }

        public string LbThr { get { return lbThr; } }

        public long LbTr { get { return lbTr; } }

        public string ModTs { get { return modTs; } }

        public string RepIntvEnd { get { return repIntvEnd; } }

        public string RepIntvStart { get { return repIntvStart; } }

        /// <summary>
        /// Appends to the inherited child list without setting the child's parent. The cast throws
        /// InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Serializes under this class's fixed element name by delegating to the overload that
        /// takes a name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptIngrDropPktsHist1qtr", option);
        }

        /// <summary>
        /// With WriteXmlOption.All the element carries every attribute and then its children. With
        /// Dirty and a clean object nothing at all is written, not even an empty element or the
        /// children. With any other option the element is written bare, with only its children
        /// inside it.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returning before WriteStartElement keeps the writer balanced, because no start tag
            // is left without an end tag.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Only All emits attributes. A dirty object written with Dirty still gets an element
            // with no attributes, and its children decide for themselves through childWriteXml.
            if (option == WriteXmlOption.All)
            {
                // Numbers go through XmlConvert.ToString, which uses XML's culture-invariant
                // formats, so output does not depend on the machine's locale and reads back with
                // the XmlConvert parsers used in LoadFromXml.
                w.WriteAttributeString("bufferAvg", XmlConvert.ToString(bufferAvg));
                w.WriteAttributeString("bufferCum", XmlConvert.ToString(bufferCum));
                w.WriteAttributeString("bufferMax", XmlConvert.ToString(bufferMax));
                w.WriteAttributeString("bufferMin", XmlConvert.ToString(bufferMin));
                w.WriteAttributeString("bufferPer", XmlConvert.ToString(bufferPer));
                w.WriteAttributeString("bufferRate", XmlConvert.ToString(bufferRate));
                w.WriteAttributeString("bufferSpct", XmlConvert.ToString(bufferSpct));
                // String fields are passed through unchanged, while numeric fields are converted
                // first.
                w.WriteAttributeString("bufferThr", bufferThr);
                w.WriteAttributeString("bufferTr", XmlConvert.ToString(bufferTr));
                w.WriteAttributeString("childAction", childAction);
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
                // dn is inherited and is written before rn. Keeping that order lets LoadFromXml,
                // which reads attributes in document order, have dn in hand when it reaches an
                // empty rn.
                w.WriteAttributeString("dn", dn);
                w.WriteAttributeString("errorAvg", XmlConvert.ToString(errorAvg));
                w.WriteAttributeString("errorCum", XmlConvert.ToString(errorCum));
                w.WriteAttributeString("errorMax", XmlConvert.ToString(errorMax));
                w.WriteAttributeString("errorMin", XmlConvert.ToString(errorMin));
                w.WriteAttributeString("errorPer", XmlConvert.ToString(errorPer));
                w.WriteAttributeString("errorRate", XmlConvert.ToString(errorRate));
                w.WriteAttributeString("errorSpct", XmlConvert.ToString(errorSpct));
                w.WriteAttributeString("errorThr", errorThr);
                w.WriteAttributeString("errorTr", XmlConvert.ToString(errorTr));
                w.WriteAttributeString("forwardingAvg", XmlConvert.ToString(forwardingAvg));
                w.WriteAttributeString("forwardingCum", XmlConvert.ToString(forwardingCum));
                w.WriteAttributeString("forwardingMax", XmlConvert.ToString(forwardingMax));
                w.WriteAttributeString("forwardingMin", XmlConvert.ToString(forwardingMin));
                w.WriteAttributeString("forwardingPer", XmlConvert.ToString(forwardingPer));
                w.WriteAttributeString("forwardingRate", XmlConvert.ToString(forwardingRate));
                w.WriteAttributeString("forwardingSpct", XmlConvert.ToString(forwardingSpct));
                w.WriteAttributeString("forwardingThr", forwardingThr);
                w.WriteAttributeString("forwardingTr", XmlConvert.ToString(forwardingTr));
                w.WriteAttributeString("index", XmlConvert.ToString(index));
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
                w.WriteAttributeString("lbAvg", XmlConvert.ToString(lbAvg));
                w.WriteAttributeString("lbCum", XmlConvert.ToString(lbCum));
                w.WriteAttributeString("lbMax", XmlConvert.ToString(lbMax));
                w.WriteAttributeString("lbMin", XmlConvert.ToString(lbMin));
                w.WriteAttributeString("lbPer", XmlConvert.ToString(lbPer));
                w.WriteAttributeString("lbRate", XmlConvert.ToString(lbRate));
                w.WriteAttributeString("lbSpct", XmlConvert.ToString(lbSpct));
                w.WriteAttributeString("lbThr", lbThr);
                w.WriteAttributeString("lbTr", XmlConvert.ToString(lbTr));
                w.WriteAttributeString("modTs", modTs);
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
                w.WriteAttributeString("repIntvStart", repIntvStart);
                // When rn is empty but dn is set, rn is taken from dn by removing everything up to
                // the last slash that sits outside square brackets. The balancing group d counts
                // open brackets, and the conditional refuses a slash while any bracket is still
                // open. Example: "a/b/HDeqptIngrDropPkts1qtr-3" gives "HDeqptIngrDropPkts1qtr-3",
                // and "a/rsx-[c/d]" gives "rsx-[c/d]". A dn with no slash outside brackets is left
                // as it is.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                w.WriteAttributeString("status", status);
            }
            // Children are written inside this element with the same option, so a Dirty write can
            // still emit nested changes under a bare parent element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. Attributes are consumed first, then
        /// child elements until the matching end tag. Acihandle is stored on this object and passed
        /// down to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader is on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order. A later attribute with the same meaning
            // overwrites an earlier one, and dn must come before rn for rn to be derived.
            while (r.MoveToNextAttribute())
            {
                // A parse failure from any XmlConvert call, such as a FormatException or an
                // OverflowException, is caught per attribute. The loop goes on, and the typed
                // field keeps its previous value.
                try
                {
                    switch (r.Name)
                    {
                        // Example: bufferAvg="12" sets bufferAvg to 12, while bufferAvg="-1" or
                        // "x" throws, and the catch stores the text under the key "BufferAvg" in
                        // xtraProperty.
                        case "bufferAvg": bufferAvg = XmlConvert.ToUInt64(r.Value); break;
                        case "bufferCum": bufferCum = XmlConvert.ToUInt64(r.Value); break;
                        case "bufferMax": bufferMax = XmlConvert.ToUInt64(r.Value); break;
                        case "bufferMin": bufferMin = XmlConvert.ToUInt64(r.Value); break;
                        case "bufferPer": bufferPer = XmlConvert.ToUInt64(r.Value); break;
                        case "bufferRate": bufferRate = XmlConvert.ToDouble(r.Value); break;
                        case "bufferSpct": bufferSpct = XmlConvert.ToUInt16(r.Value); break;
                        // String attributes are assigned directly and cannot fail to parse.
                        case "bufferThr": bufferThr = r.Value; break;
                        case "bufferTr": bufferTr = XmlConvert.ToInt64(r.Value); break;
                        case "childAction": childAction = r.Value; break;
                        case "cnt": cnt = XmlConvert.ToUInt16(r.Value); break;
                        // dn is an inherited field. It is set here so that a later empty rn can be
                        // derived from it.
                        case "dn": dn = r.Value; break;
                        case "errorAvg": errorAvg = XmlConvert.ToUInt64(r.Value); break;
                        case "errorCum": errorCum = XmlConvert.ToUInt64(r.Value); break;
                        case "errorMax": errorMax = XmlConvert.ToUInt64(r.Value); break;
                        case "errorMin": errorMin = XmlConvert.ToUInt64(r.Value); break;
                        case "errorPer": errorPer = XmlConvert.ToUInt64(r.Value); break;
                        case "errorRate": errorRate = XmlConvert.ToDouble(r.Value); break;
                        case "errorSpct": errorSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "errorThr": errorThr = r.Value; break;
                        case "errorTr": errorTr = XmlConvert.ToInt64(r.Value); break;
                        case "forwardingAvg": forwardingAvg = XmlConvert.ToUInt64(r.Value); break;
                        case "forwardingCum": forwardingCum = XmlConvert.ToUInt64(r.Value); break;
                        case "forwardingMax": forwardingMax = XmlConvert.ToUInt64(r.Value); break;
                        case "forwardingMin": forwardingMin = XmlConvert.ToUInt64(r.Value); break;
                        case "forwardingPer": forwardingPer = XmlConvert.ToUInt64(r.Value); break;
                        case "forwardingRate": forwardingRate = XmlConvert.ToDouble(r.Value); break;
                        case "forwardingSpct": forwardingSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "forwardingThr": forwardingThr = r.Value; break;
                        case "forwardingTr": forwardingTr = XmlConvert.ToInt64(r.Value); break;
                        case "index": index = XmlConvert.ToUInt16(r.Value); break;
                        case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
                        case "lbAvg": lbAvg = XmlConvert.ToUInt64(r.Value); break;
                        case "lbCum": lbCum = XmlConvert.ToUInt64(r.Value); break;
                        case "lbMax": lbMax = XmlConvert.ToUInt64(r.Value); break;
                        case "lbMin": lbMin = XmlConvert.ToUInt64(r.Value); break;
                        case "lbPer": lbPer = XmlConvert.ToUInt64(r.Value); break;
                        case "lbRate": lbRate = XmlConvert.ToDouble(r.Value); break;
                        case "lbSpct": lbSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "lbThr": lbThr = r.Value; break;
                        case "lbTr": lbTr = XmlConvert.ToInt64(r.Value); break;
                        case "modTs": modTs = r.Value; break;
                        case "repIntvEnd": repIntvEnd = r.Value; break;
                        case "repIntvStart": repIntvStart = r.Value; break;
                        // Same derivation as in WriteXml. If rn is empty and dn has not yet
                        // appeared among the attributes, rn is stored empty.
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": status = r.Value; break;
                        // Unknown attributes are kept as text, keyed by the attribute name with
                        // its first character raised. If Add throws, for instance on a repeated
                        // key, the catch below stores the value with the indexer instead.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    // Uses the indexer, so a failed parse or a repeated unknown name overwrites
                    // rather than throws. The field of the same name keeps its old value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag to consume, so reading on would walk
            // into the parent's content.
            if (isEmpty)
            {
                return;
            }
            // Text, whitespace and comments between children match neither branch and are skipped.
            while (r.Read())
            {
                // This is this element's own end tag. Each child's LoadFromXml consumes up to its
                // own end tag, so nested end tags never reach this branch.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Each child element is created from its tag name, added to child before it is
                // loaded, and then loaded recursively with the same handle. The reader is left at
                // the child's end, or on the child's start tag if it was empty, so the next Read
                // moves past it.
                if (r.NodeType == XmlNodeType.Element)
                {
                    AciBase childMo = ClassFactory.CreateObject(r.Name);
                    child.Add(childMo);
                    childMo.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Fills the template HDeqptIngrDropPkts1qtr-{index} given in Meta. Example: index 3 gives
        /// "HDeqptIngrDropPkts1qtr-3", which is the form the rn regex above extracts from a dn.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDeqptIngrDropPkts1qtr-{0}", index.ToString());
        }

        /// <summary>
        /// With no arguments string.Format returns the format text, so this always yields the
        /// literal "None" and reads no state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same single privilege that is passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Each property meta records the CLR property name, the XML attribute name, the field's
        /// type, a version constant and an access kind, followed by three optional slots, a list of
        /// named constants and a range list. Most counters leave the three optional slots null and
        /// the constant list empty.
        /// </summary>
        public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts up to 57 names, each followed by a comma, and then at most one more
        /// name, so a comma-joined list of up to 58 names. Because every part is optional, the
        /// empty string also matches. ErrorThrMeta, ForwardingThrMeta and LbThrMeta use the same
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Dn and Rn are the only metas that fill the two numeric slots, with 0 and 256, while the
        /// others leave them null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingAvgMeta = new AciPropertyMeta("ForwardingAvg", "forwardingAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingCumMeta = new AciPropertyMeta("ForwardingCum", "forwardingCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingMaxMeta = new AciPropertyMeta("ForwardingMax", "forwardingMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingMinMeta = new AciPropertyMeta("ForwardingMin", "forwardingMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingPerMeta = new AciPropertyMeta("ForwardingPer", "forwardingPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingRateMeta = new AciPropertyMeta("ForwardingRate", "forwardingRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingSpctMeta = new AciPropertyMeta("ForwardingSpct", "forwardingSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingThrMeta = new AciPropertyMeta("ForwardingThr", "forwardingThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForwardingTrMeta = new AciPropertyMeta("ForwardingTr", "forwardingTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only meta with AccessType.Naming. Its value is the {index} part of the naming
        /// template in Meta and the input to MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbAvgMeta = new AciPropertyMeta("LbAvg", "lbAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbCumMeta = new AciPropertyMeta("LbCum", "lbCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbMaxMeta = new AciPropertyMeta("LbMax", "lbMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbMinMeta = new AciPropertyMeta("LbMin", "lbMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbPerMeta = new AciPropertyMeta("LbPer", "lbPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbRateMeta = new AciPropertyMeta("LbRate", "lbRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbSpctMeta = new AciPropertyMeta("LbSpct", "lbSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbThrMeta = new AciPropertyMeta("LbThr", "lbThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LbTrMeta = new AciPropertyMeta("LbTr", "lbTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Describes a timestamp as a four-digit year, month, day, the letter T, hours, minutes and
        /// seconds, an optional three-digit fraction and an optional +hh:mm offset. ModTs also
        /// allows the named values defaultValue and never, whereas RepIntvEnd and RepIntvStart use
        /// the same pattern with no named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// rn is inherited, and its value may be derived from dn in both WriteXml and LoadFromXml
        /// when empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only ReadWrite property in this class. Its pattern allows a comma-joined list of up
        /// to three of created, modified and deleted, or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the class name, the XML element name written by WriteXml, the naming template used
        /// by MakeRn, an OutputOnly access kind and the admin privilege to all 45 property metas.
        /// The list follows the alphabetical attribute order of WriteXml, with childAction having
        /// no meta of its own.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrDropPktsHist1qtr", "eqptIngrDropPktsHist1qtr", "HDeqptIngrDropPkts1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { BufferAvgMeta, BufferCumMeta, BufferMaxMeta, BufferMinMeta, BufferPerMeta, BufferRateMeta, BufferSpctMeta, BufferThrMeta, BufferTrMeta, CntMeta, DnMeta, ErrorAvgMeta, ErrorCumMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ForwardingAvgMeta, ForwardingCumMeta, ForwardingMaxMeta, ForwardingMinMeta, ForwardingPerMeta, ForwardingRateMeta, ForwardingSpctMeta, ForwardingThrMeta, ForwardingTrMeta, IndexMeta, LastCollOffsetMeta, LbAvgMeta, LbCumMeta, LbMaxMeta, LbMinMeta, LbPerMeta, LbRateMeta, LbSpctMeta, LbThrMeta, LbTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
    }
}
