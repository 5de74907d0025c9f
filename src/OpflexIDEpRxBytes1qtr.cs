/*
 * Holds a set of byte counters and their statistics as a managed object and moves them in and out
 * of XML. LoadFromXml fills the private fields from the element's attributes. Names it does not
 * know, and values that fail to parse, go into xtraProperty, and child elements become child
 * objects built by ClassFactory and loaded recursively. WriteXml writes the same attributes back
 * out, then the children, so a loaded tree can be written again. The properties have only getters,
 * so the values change only by loading. The static metadata records each attribute's type, access,
 * allowed pattern and version, and Meta gathers it for the whole class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Instances form a tree: the second constructor links an object to its parent, and children
    /// sit in the inherited child list, which WriteXml writes after this object's own attributes.
    /// </summary>
    public class OpflexIDEpRxBytes1qtr : ManagedObject {
        public OpflexIDEpRxBytes1qtr() {
        }

        /// <summary>
        /// Links both ways, setting this object's parent and adding it to the parent's list, so
        /// building an object with a parent is enough for it to be written as that parent's child;
        /// pMo is dereferenced, so it must not be null.
        /// </summary>
        public OpflexIDEpRxBytes1qtr(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets all four bits of FLD_MASK0 in dirtyMask0 and replaces any earlier value; WriteXml
        /// with WriteXmlOption.Dirty then writes this element only if IsDirty reports true.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #region Properties
        /// <summary>
        /// None of these backing fields has a setter, and LoadFromXml is the only code here that
        /// assigns them; a field whose attribute is absent keeps its default, 0 for numbers and
        /// null for strings.
        /// </summary>
        private ulong bytesAvg;
        public ulong BytesAvg {
            get {
                return bytesAvg;
            }
        }
        private ulong bytesBase;
        public ulong BytesBase {
            get {
                return bytesBase;
            }
        }
        private ulong bytesCum;
        public ulong BytesCum {
            get {
                return bytesCum;
            }
        }
        private ulong bytesLast;
        public ulong BytesLast {
            get {
                return bytesLast;
            }
        }
        private ulong bytesMax;
        public ulong BytesMax {
            get {
                return bytesMax;
            }
        }
        private ulong bytesMin;
        public ulong BytesMin {
            get {
                return bytesMin;
            }
        }
        private ulong bytesPer;
        public ulong BytesPer {
            get {
                return bytesPer;
            }
        }
        /// <summary>
        /// Parsed and written with XmlConvert, so the text uses the XML number format, which also
        /// accepts "INF", "-INF" and "NaN", rather than the current culture's format.
        /// </summary>
        private double bytesRate;
        public double BytesRate {
            get {
                return bytesRate;
            }
        }
        private ushort bytesSpct;
        public ushort BytesSpct {
            get {
                return bytesSpct;
            }
        }
        /// <summary>
        /// Kept as raw text; BytesThrMeta gives the comma-separated form it is expected to take.
        /// </summary>
        private string bytesThr;
        public string BytesThr {
            get {
                return bytesThr;
            }
        }
        /// <summary>
        /// This is the only signed 64-bit counter, so unlike the ulong fields it can hold a
        /// negative value from the XML.
        /// </summary>
        private long bytesTr;
        public long BytesTr {
            get {
                return bytesTr;
            }
        }
        private ulong bytesTrBase;
        public ulong BytesTrBase {
            get {
                return bytesTrBase;
            }
        }
        /// <summary>
        /// Read by subclasses and by code in the same assembly only, yet it is still written out as
        /// an attribute by WriteXml.
        /// </summary>
        private string childAction;
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        private ushort cnt;
        public ushort Cnt {
            get {
                return cnt;
            }
        }
        private uint lastCollOffset;
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }
        private string modTs;
        public string ModTs {
            get {
                return modTs;
            }
        }
        private string repIntvEnd;
        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }
        private string repIntvStart;
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }

        #endregion

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not an AciBase. Unlike
        /// the parent constructor, this sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses the class's XML element name, the same name Meta records, so XML written by this
        /// overload can be read back under that name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "opflexIDEpRxBytes1qtr", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an object that IsDirty reports clean writes nothing, and
            // neither do its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only for WriteXmlOption.All. With Dirty on a dirty
            // object, the output is a bare element holding just the children's output.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(bytesAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesBase", System.Xml.XmlConvert.ToString(bytesBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(bytesCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesLast", System.Xml.XmlConvert.ToString(bytesLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(bytesMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(bytesMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(bytesPer));
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString gives the round-trip text form of the double, so LoadFromXml
                // reads back the same value.
                w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(bytesRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(bytesSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesThr", bytesThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(bytesTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesTrBase", System.Xml.XmlConvert.ToString(bytesTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn, rn and status are inherited fields, but they are written the same way as
                // this class's own fields.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty and dn is set, the regex removes the longest leading part of dn
                // that ends in a '/' outside square brackets, and the rest is written. The
                // balancing group d counts open brackets, and (?(d)(?!)) rejects a '/' while any
                // bracket is still open. For example, "uni/tn-a/ctx-[x/y]" gives "ctx-[x/y]". If
                // dn has no such '/', nothing matches and all of dn is written. The derived value
                // is not stored back into rn.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children are written inside this element, after its attributes, and get the same
            // option, so they apply the same All or Dirty filter.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before the attribute loop, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any child loads, and the same handle is passed down to each
            // child.
            SetHandle(Acihandle);
            // Attributes are handled in document order, and a name that appears twice simply sets
            // its field a second time.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "bytesAvg":
                            bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesBase":
                            bytesBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesCum":
                            bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesLast":
                            bytesLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesMax":
                            bytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesMin":
                            bytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesPer":
                            bytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesRate":
                            bytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesSpct":
                            bytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesThr":
                            bytesThr = r.Value;
                            break;
                        case "bytesTr":
                            bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "bytesTrBase":
                            bytesTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lastCollOffset":
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // Uses whatever dn holds when rn is reached. If the rn attribute comes
                            // before dn in the element, an empty rn is derived from the previous
                            // dn, or kept empty if dn is still empty, and not from the dn that
                            // follows. The derivation itself works as in WriteXml.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Attributes without a field of their own are kept in xtraProperty
                            // under Utils.FirstCharUpper of the attribute name, so they survive a
                            // load even though no property exposes them.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Reached when a value fails to convert, for example text that is not a number
                    // or a number too large for ulong or ushort, and also when the Add in the
                    // default branch throws. The raw text is then stored through the indexer,
                    // replacing any earlier entry, and the typed field keeps its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's nodes.
            if (isEmpty) {
                return;
            }
            // The first EndElement seen here belongs to this element. This holds only if each
            // child's LoadFromXml leaves the reader on that child's own last node, so the child's
            // end tag is never seen by this loop.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, comments, whitespace and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Loading Child
                dynamic o = ClassFactory.CreateObject(r.Name);
                // o is dynamic, so the conversion to AciBase is checked at run time, and a factory
                // result of another type fails here, before anything is added.
                AciBase mo = o;
                // The child is added before it loads, so it stays in the list even if its own load
                // throws part-way.
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Lists the same single privilege that Meta's privilege array holds.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};
        #region META
        /// <summary>
        /// Always returns the literal "None"; the result depends on neither dn nor the parent.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
        #endregion
        #region META - bytesAvg
        /// <summary>
        /// Each property meta pairs the C# property name with its XML attribute name, the CLR type
        /// of the field, a version marker and an access type. Every entry in this class carries the
        /// same range string.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        #endregion
        #region META - bytesBase
        public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        #endregion
        #region META - bytesCum
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        #endregion
        #region META - bytesLast
        public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        #endregion
        #region META - bytesMax
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        #endregion
        #region META - bytesMin
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        #endregion
        #region META - bytesPer
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        #endregion
        #region META - bytesRate
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        #endregion
        #region META - bytesSpct
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        #endregion
        #region META - bytesThr
        /// <summary>
        /// Accepts up to 57 names from the listed set, each followed by a comma, then at most one
        /// more name without a comma. So an empty string, "maxLow" and "maxLow,avgCrit" all fit the
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        #endregion
        #region META - bytesTr
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        #endregion
        #region META - bytesTrBase
        public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        #endregion
        #region META - cnt
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        #endregion
        #region META - dn
        /// <summary>
        /// Dn and Rn are the only entries that pass numbers, 0 and 256, in the two slots that the
        /// other entries leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        #endregion
        #region META - lastCollOffset
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        #endregion
        #region META - modTs
        /// <summary>
        /// The pattern is a date and time written as four-digit year, month, day, 'T', hours,
        /// minutes and seconds, with optional three-digit milliseconds and an optional '+' offset
        /// of hours and minutes. ModTs alone also lists "defaultValue" and "never" in the array the
        /// two interval fields leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        #endregion
        #region META - repIntvEnd
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        #endregion
        #region META - repIntvStart
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        #endregion
        #region META - rn
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        #endregion
        #region META - status
        /// <summary>
        /// This is the only property meta here marked ReadWrite. Its pattern allows up to three of
        /// created, modified and deleted joined by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        #endregion
        #region Meta Data
        /// <summary>
        /// Gathers the class's XML name, OutputOnly access, privilege list and 20 property metas,
        /// including the entries for the inherited dn, rn and status fields.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxBytes1qtr", "opflexIDEpRxBytes1qtr", "CDopflexIDEpRxBytes1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {
                BytesAvgMeta,
                BytesBaseMeta,
                BytesCumMeta,
                BytesLastMeta,
                BytesMaxMeta,
                BytesMinMeta,
                BytesPerMeta,
                BytesRateMeta,
                BytesSpctMeta,
                BytesThrMeta,
                BytesTrMeta,
                BytesTrBaseMeta,
                CntMeta,
                DnMeta,
                LastCollOffsetMeta,
                ModTsMeta,
                RepIntvEndMeta,
                RepIntvStartMeta,
                RnMeta,
                StatusMeta
        });
        #endregion
        #region Run Time
        /// <summary>
        /// Sets the four low bits; MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        static Dictionary<string, int> propertyIndex;
        #endregion
    }
}
