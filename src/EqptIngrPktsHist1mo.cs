/*
 * Holds one record of ingress packet counters in three groups, flood, multicast and unicast,
 * together with a sample count, an index and the timestamps of a reporting interval, and moves
 * that record to and from XML. LoadFromXml fills the private fields from element attributes by
 * name and keeps any unknown or unparsable attribute as raw text in xtraProperty. It then builds
 * each nested element as a child through ClassFactory and loads it recursively. WriteXml reverses
 * this: it emits every attribute only for WriteXmlOption.All, then hands the same option to the
 * children. MakeRn and the static metadata describe how the record is named and typed.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Dynamic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Xml;
    using Microsoft.CSharp.RuntimeBinder;
    /// <summary>
    /// Every statistic is exposed only through a getter, so a loaded instance changes only through
    /// LoadFromXml, which overwrites fields attribute by attribute and leaves fields whose
    /// attributes are absent at their earlier values.
    /// </summary>
    public class EqptIngrPktsHist1mo : ManagedObject {
        #region Constructors
        /// <summary>
        /// Leaves every field at its type default (0 for numbers, null for strings) and sets no
        /// parent; callers fill it afterwards, typically through LoadFromXml.
        /// </summary>
        public EqptIngrPktsHist1mo() {
        }
        /// <summary>
        /// Links this object to pMo in both directions: first pMo is recorded as the parent, then
        /// this object is added to pMo's children. Because AddManagedObject is called on pMo, a
        /// null pMo cannot be used here.
        /// </summary>
        public EqptIngrPktsHist1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion // Constructors
        #region Public Methods
        /// <summary>
        /// Sets dirtyMask0 to FLD_MASK0 by plain assignment, so whatever bits the mask held before
        /// are replaced rather than combined.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion // Public Methods
        #region Getters & Setters
        /// <summary>
        /// Emitted by WriteXml like any other attribute but has no entry in the property metadata,
        /// and its getter is protected internal rather than public.
        /// </summary>
        private string childAction;
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value above 65535 or below 0 throws during load
        /// and ends up in xtraProperty instead of here.
        /// </summary>
        private ushort cnt;
        public ushort Cnt { get { return cnt; } }
        /// <summary>
        /// The flood group of fields mirrors the multicast and unicast groups below: Avg, Cum, Max,
        /// Min and Per are ulong, Rate is double, Spct is ushort, Thr is text and Tr is signed
        /// long.
        /// </summary>
        private ulong floodAvg;
        public ulong FloodAvg { get { return floodAvg; } }
        private ulong floodCum;
        public ulong FloodCum { get { return floodCum; } }
        private ulong floodMax;
        public ulong FloodMax { get { return floodMax; } }
        private ulong floodMin;
        public ulong FloodMin { get { return floodMin; } }
        private ulong floodPer;
        public ulong FloodPer { get { return floodPer; } }
        private double floodRate;
        public double FloodRate { get { return floodRate; } }
        /// <summary>
        /// ushort range 0 to 65535; larger input fails parsing during load.
        /// </summary>
        private ushort floodSpct;
        public ushort FloodSpct { get { return floodSpct; } }
        /// <summary>
        /// Kept as raw text: a comma-separated list of flag tokens that FloodThrMeta's pattern
        /// restricts to a fixed vocabulary, for example "maxLow,avgMajor". That pattern allows at
        /// most 57 tokens with trailing commas plus one final token, so at most 58 tokens. The
        /// pattern is metadata only, since LoadFromXml assigns the string without checking it.
        /// </summary>
        private string floodThr;
        public string FloodThr { get { return floodThr; } }
        /// <summary>
        /// Unlike the other integer counters this is signed (long), so negative values parse and
        /// round-trip.
        /// </summary>
        private long floodTr;
        public long FloodTr { get { return floodTr; } }
        /// <summary>
        /// The naming property: MakeRn builds the relative name from it, and IndexMeta is the only
        /// property metadata marked AccessType.Naming.
        /// </summary>
        private ushort index;
        public ushort Index { get { return index; } }
        /// <summary>
        /// uint, parsed with XmlConvert.ToUInt32; negative or larger values fail parsing during
        /// load.
        /// </summary>
        private uint lastCollOffset;
        public uint LastCollOffset { get { return lastCollOffset; } }
        /// <summary>
        /// Stored as text, not parsed as a date. ModTsMeta allows a timestamp matching its pattern,
        /// or one of the constants defaultValue and never.
        /// </summary>
        private string modTs;
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// Multicast fields follow the same types and parse rules as the flood fields above.
        /// </summary>
        private ulong multicastAvg;
        public ulong MulticastAvg { get { return multicastAvg; } }
        private ulong multicastCum;
        public ulong MulticastCum { get { return multicastCum; } }
        private ulong multicastMax;
        public ulong MulticastMax { get { return multicastMax; } }
        private ulong multicastMin;
        public ulong MulticastMin { get { return multicastMin; } }
        private ulong multicastPer;
        public ulong MulticastPer { get { return multicastPer; } }
        private double multicastRate;
        public double MulticastRate { get { return multicastRate; } }
        private ushort multicastSpct;
        public ushort MulticastSpct { get { return multicastSpct; } }
        private string multicastThr;
        public string MulticastThr { get { return multicastThr; } }
        private long multicastTr;
        public long MulticastTr { get { return multicastTr; } }
        /// <summary>
        /// The interval bounds are plain strings; their metadata patterns describe a
        /// yyyy-MM-ddTHH:mm:ss timestamp with optional milliseconds and offset, but nothing here
        /// checks or compares them.
        /// </summary>
        private string repIntvEnd;
        public string RepIntvEnd { get { return repIntvEnd; } }
        private string repIntvStart;
        public string RepIntvStart { get { return repIntvStart; } }
        /// <summary>
        /// Unicast fields follow the same types and parse rules as the flood fields above.
        /// </summary>
        private ulong unicastAvg;
        public ulong UnicastAvg { get { return unicastAvg; } }
        private ulong unicastCum;
        public ulong UnicastCum { get { return unicastCum; } }
        private ulong unicastMax;
        public ulong UnicastMax { get { return unicastMax; } }
        private ulong unicastMin;
        public ulong UnicastMin { get { return unicastMin; } }
        private ulong unicastPer;
        public ulong UnicastPer { get { return unicastPer; } }
        private double unicastRate;
        public double UnicastRate { get { return unicastRate; } }
        private ushort unicastSpct;
        public ushort UnicastSpct { get { return unicastSpct; } }
        private string unicastThr;
        public string UnicastThr { get { return unicastThr; } }
        private long unicastTr;
        public long UnicastTr { get { return unicastTr; } }
        #endregion // Getters & Setters
        #region Add Child
        /// <summary>
        /// Appends to the child list with a cast to AciBase, so a ManagedObject that is not an
        /// AciBase throws InvalidCastException. Unlike the parent-taking constructor, it does not
        /// record this object as the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        #endregion // Add Child
        #region Write
        /// <summary>
        /// Uses "eqptIngrPktsHist1mo" as the element name, the same XML name given in Meta, so
        /// LoadFromXml on the output sees the same tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptIngrPktsHist1mo", option);
        }
        /// <summary>
        /// Writes one element: start tag, attributes (only under WriteXmlOption.All), children, end
        /// tag. Attributes go out in alphabetical order of their XML names. The caller owns the
        /// writer and must have it positioned where an element may start.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option an object that is not dirty writes nothing at all, and its
            // children are skipped along with it. A dirty object under Dirty still gets an
            // element, but with no attributes, because every attribute line below checks for All.
            if (option == WriteXmlOption.Dirty && IsDirty() == false) return;
            w.WriteStartElement(localName);
            // Each attribute is guarded separately by the same All test, so any option other than
            // All yields an element without attributes.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
            // String fields are written as they are; a field that was never loaded is still null
            // here.
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodThr", floodThr);
            // Signed value, so the text can carry a leading minus sign.
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(index));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastThr", multicastThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is unset but dn is known, the rn written is the last path segment of dn. The
            // pattern strips everything up to the last slash, so dn "x/y/HDeqptIngrPkts1mo-3"
            // gives "HDeqptIngrPkts1mo-3". A dn with no slash is written unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            // status has a base-class backing field; StatusMeta is the only property metadata
            // marked ReadWrite.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastThr", unicastThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            // Children are written after all attributes and before the end tag, using the same
            // option, so the Dirty filtering also applies to each child on its own.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion // Write
        #region DocLoad
        /// <summary>
        /// Expects r on this object's start element. Reads the attributes, then, unless the element
        /// is empty, reads child elements up to this element's end tag. It returns with r on that
        /// end tag, or on the last attribute for an empty element, so the caller's next Read moves
        /// past this object.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before the attribute loop, because once the reader moves onto an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored on this object and also passed to every child loaded below; it
            // defaults to null.
            SetHandle(Acihandle);
            #region Attributes
            // Attributes are handled in document order, so the rn case below sees dn only if dn
            // came earlier in the element.
            while (r.MoveToNextAttribute()) {
                // Any exception while converting one attribute is confined to that attribute; the
                // loop then moves on to the next attribute.
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
            
                    // For example cnt="70000" exceeds the ushort range, so ToUInt16 throws, cnt
                    // keeps its previous value, and the catch block stores "70000" in xtraProperty
                    // instead.
                    case "cnt":
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
            
                    // Assigns the base-class dn field, which WriteXml writes back and from which a
                    // missing rn is derived.
                    case "dn":
                        this.dn = r.Value;
                        break;
            
                    case "floodAvg":
                        this.floodAvg = XmlConvert.ToUInt64(r.Value);
                        break;
            
                    case "floodCum":
                        this.floodCum = XmlConvert.ToUInt64(r.Value);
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
                        // Accepts the XmlConvert double forms, including INF, -INF and NaN; other
                        // text throws and is kept in xtraProperty.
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
            
                    case "index":
                        this.index = XmlConvert.ToUInt16(r.Value);
                        break;
            
                    case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
            
                    case "modTs":
                        this.modTs = r.Value;
                        break;
            
                    case "multicastAvg":
                        this.multicastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
            
                    case "multicastCum":
                        this.multicastCum = XmlConvert.ToUInt64(r.Value);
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
            
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
            
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
            
                    case "rn":
                        // An empty rn attribute is replaced with the last segment of an
                        // already-read dn, using the same regex as WriteXml. The balancing group d
                        // counts open square brackets and the conditional rejects a cut while one
                        // is still open, so slashes inside brackets are not treated as separators.
                        // Tracing dn "a/b[x/y]": the cut before "/y" fails with a bracket open,
                        // the cut after "a" succeeds, and rn becomes "b[x/y]".
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
            
                    case "status":
                        this.status = r.Value;
                        break;
            
                    case "unicastAvg":
                        this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
            
                    case "unicastCum":
                        this.unicastCum = XmlConvert.ToUInt64(r.Value);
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
            
                        // Attribute names with no matching case are kept rather than dropped, so
                        // unknown attributes still reach callers through xtraProperty.
                        default:
                            this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            break;
                    }
                } catch {
                    #region XtraProperties
                    // Same storage as the default case: the raw, unconverted text under a key
                    // built by Utils.FirstCharUpper from the attribute name. The typed field keeps
                    // whatever value it had before.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    #endregion // XtraProperties
                }
            }
            #endregion // Attributes
            // An empty element has no content and no end tag to consume, so reading on would run
            // into the parent's nodes.
            if (isEmpty) return;
            #region Elements
            // Read moves from the last attribute into the element's content; each pass handles one
            // node at this level.
            while(r.Read()) {
            // The first end tag seen at this level is this element's own, since each child's
            // LoadFromXml consumes its own subtree up to its end tag before control returns here.
            if (r.NodeType == XmlNodeType.EndElement) break;
            // Text, whitespace, comments and other non-element nodes are skipped.
            if (r.NodeType != XmlNodeType.Element) continue;
            // The element's tag name alone selects the class to instantiate.
            AciBase childMo = ClassFactory.CreateObject(r.Name);
            // The child is added to the list before it is loaded, so if its load throws, the
            // partly filled child stays in the list.
            child.Add(childMo);
            // Recurses with the same handle; when it returns, r is on the child's end tag or its
            // last attribute, and the next Read continues with the child's next sibling.
            childMo.LoadFromXml(r, Acihandle);
            }
            #endregion // Elements
        }
        #endregion // DocLoad
        #region Naming
        /// <summary>
        /// Follows Meta's rn format "HDeqptIngrPkts1mo-{index}"; for example index 3 gives
        /// "HDeqptIngrPkts1mo-3".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDeqptIngrPkts1mo-{0}", index.ToString());
        }
        /// <summary>
        /// string.Format with no arguments returns its format text, so this always yields the
        /// literal "None" whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        #endregion // Naming
        #region Mo Meta
        /// <summary>
        /// Each property metadata entry gives the public name, the XML attribute name, the CLR
        /// type, a version constant and an access type, followed by further arguments that include
        /// a pattern for some string properties. Static initializers run in textual order, so these
        /// entries must stay above Meta, which reads them.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 where all the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Validation pattern for the threshold text: up to 57 comma-terminated tokens from the
        /// listed vocabulary, then an optional final token. Because of the {0,...} quantifiers it
        /// also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// AccessType.Naming marks this as the value used in the rn format and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Unlike the interval bounds, this entry also lists the constants defaultValue and never,
        /// alongside timestamps that match the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern as ModTsMeta but with no constants listed.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// ReadOnly like most entries, even though LoadFromXml may derive rn from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property: up to three of created, modified and deleted, separated by
        /// commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Class-level metadata: class name, the XML element name used by WriteXml, the rn format
        /// matching MakeRn, AccessType.OutputOnly and the "admin" privilege also held in
        /// AccessPrivilege. The property list covers every serialized attribute except childAction,
        /// in the same alphabetical order WriteXml uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrPktsHist1mo", "eqptIngrPktsHist1mo", "HDeqptIngrPkts1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta});
        #endregion // Mo Meta
        #region Mo Doc
        /// <summary>
        /// The value MarkDirty assigns to dirtyMask0: bits 0 to 3 set, 15 in decimal; the leading
        /// plus sign has no effect.
        /// </summary>
        private const uint FLD_MASK0 = +0x0000000F;
        /// <summary>
        /// Same single privilege as the list in Meta, but a separate public, writable array, so
        /// changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        private static Dictionary<string, int> propertyIndex;
        #endregion // Mo Doc
    }
}
