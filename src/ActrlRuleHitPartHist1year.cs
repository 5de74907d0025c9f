/*
 * Holds one yearly history record of rule-hit packet counters for the ingress and egress
 * directions, named by an index and a node id, and moves it to and from XML. LoadFromXml fills the
 * internal fields from an element's attributes and sends unknown or unparsable attributes to
 * xtraProperty. It then builds a child object through ClassFactory for each nested element.
 * WriteXml emits the same attribute names back, followed by the children. MakeRn rebuilds the
 * relative name from index and nodeId using the pattern that Meta also carries. The static
 * AciPropertyMeta fields record the XML name, CLR type and access kind of the properties, and Meta
 * gathers them into one descriptor.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    /// <summary>
    /// Public access is read-only. The fields behind the getters are internal, so they are set by
    /// LoadFromXml or by other code in the same assembly, never through the properties.
    /// </summary>
    public class ActrlRuleHitPartHist1year : ManagedObject
    {
        /// <summary>
        /// Holds the same three privilege names as the privilege list passed to Meta, so edit both
        /// together.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-epg", "tenant-network-profile",};
        #region Properties
        internal string childAction;
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Sets the four low bits. MarkDirty copies this whole value into dirtyMask0, so one call
        /// raises every bit this class uses in the first mask.
        /// </summary>
        internal const uint FLD_MASK0 = 0x0F;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16. An attribute that is not an integer, or lies outside
        /// 0..65535, is caught and stored in xtraProperty instead, and this field keeps its
        /// previous value.
        /// </summary>
        internal ushort cnt;
        public ushort Cnt { get { return cnt; } }
        /// <summary>
        /// The egress and ingress counters below are unsigned 64-bit, so a negative or non-integer
        /// attribute fails to parse and goes to xtraProperty rather than being stored.
        /// </summary>
        internal ulong egrPktsAvg;
        public ulong EgrPktsAvg { get { return egrPktsAvg; } }
        internal ulong egrPktsCum;
        public ulong EgrPktsCum { get { return egrPktsCum; } }
        internal ulong egrPktsMax;
        public ulong EgrPktsMax { get { return egrPktsMax; } }
        internal ulong egrPktsMin;
        public ulong EgrPktsMin { get { return egrPktsMin; } }
        internal ulong egrPktsPer;
        public ulong EgrPktsPer { get { return egrPktsPer; } }
        /// <summary>
        /// Read and written through XmlConvert, so the text uses the culture-independent XML number
        /// form, not the current culture. Infinities and NaN appear as INF, -INF and NaN.
        /// </summary>
        internal double egrPktsRate;
        public double EgrPktsRate { get { return egrPktsRate; } }
        internal ushort egrPktsSpct;
        public ushort EgrPktsSpct { get { return egrPktsSpct; } }
        /// <summary>
        /// Kept as the raw comma-separated flag text. EgrPktsThrMeta describes the expected form,
        /// but neither LoadFromXml nor WriteXml checks the value against it.
        /// </summary>
        internal string egrPktsThr;
        public string EgrPktsThr { get { return egrPktsThr; } }
        /// <summary>
        /// Signed, unlike the other packet counters, so negative values parse here through
        /// XmlConvert.ToInt64.
        /// </summary>
        internal long egrPktsTr;
        public long EgrPktsTr { get { return egrPktsTr; } }
        /// <summary>
        /// This is one of the two naming values. Together with nodeId it fills the relative name
        /// that MakeRn produces.
        /// </summary>
        internal ushort index;
        public ushort Index { get { return index; } }
        internal ulong ingrPktsAvg;
        public ulong IngrPktsAvg { get { return ingrPktsAvg; } }
        internal ulong ingrPktsCum;
        public ulong IngrPktsCum { get { return ingrPktsCum; } }
        internal ulong ingrPktsMax;
        public ulong IngrPktsMax { get { return ingrPktsMax; } }
        internal ulong ingrPktsMin;
        public ulong IngrPktsMin { get { return ingrPktsMin; } }
        internal ulong ingrPktsPer;
        public ulong IngrPktsPer { get { return ingrPktsPer; } }
        internal double ingrPktsRate;
        public double IngrPktsRate { get { return ingrPktsRate; } }
        internal ushort ingrPktsSpct;
        public ushort IngrPktsSpct { get { return ingrPktsSpct; } }
        internal string ingrPktsThr;
        public string IngrPktsThr { get { return ingrPktsThr; } }
        internal long ingrPktsTr;
        public long IngrPktsTr { get { return ingrPktsTr; } }
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so the accepted range is 0..4294967295.
        /// </summary>
        internal uint lastCollOffset;
        public uint LastCollOffset { get { return lastCollOffset; } }
        /// <summary>
        /// A timestamp kept as text. ModTsMeta gives the pattern it is expected to follow, but
        /// nothing here parses it as a date.
        /// </summary>
        internal string modTs;
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// This is the second naming value, placed after "-node-" in the relative name.
        /// </summary>
        internal uint nodeId;
        public uint NodeId { get { return nodeId; } }
        /// <summary>
        /// The two interval bounds are stored as text, exactly as read from the attributes.
        /// </summary>
        internal string repIntvEnd;
        public string RepIntvEnd { get { return repIntvEnd; } }
        internal string repIntvStart;
        public string RepIntvStart { get { return repIntvStart; } }
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every field at its default value until LoadFromXml fills them: zero counters,
        /// zero rates and null strings.
        /// </summary>
        public ActrlRuleHitPartHist1year() { }
        /// <summary>
        /// Links the object both ways: the parent reference is set first, then the object is added
        /// to the parent's collection. pMo must be non-null, because AddManagedObject is called on
        /// it directly.
        /// </summary>
        public ActrlRuleHitPartHist1year(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion
        /// <summary>
        /// Appends to the inherited child list without checking for null or for an object that is
        /// already present.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {            
			child.Add(mo);
        }
        #region Public functions
        /// <summary>
        /// Flags every tracked field at once by overwriting dirtyMask0 rather than OR-ing into it.
        /// Any bits outside FLD_MASK0 that were set before are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Uses the same element name that Meta carries as its XML name, so the output's tag
        /// matches the name this class is described by.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "actrlRuleHitPartHist1year", option);
        }
        /// <summary>
        /// In Dirty mode a clean object writes nothing, not even its children. Every attribute is
        /// guarded by option == All, so a dirty object written with Dirty, or with any option other
        /// than All, produces an element with no attributes that still contains its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            // Attributes must follow the start tag before any child content. That is why every
            // attribute comes ahead of childWriteXml.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsAvg", XmlConvert.ToString(egrPktsAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsCum", XmlConvert.ToString(egrPktsCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsMax", XmlConvert.ToString(egrPktsMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsMin", XmlConvert.ToString(egrPktsMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsPer", XmlConvert.ToString(egrPktsPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsRate", XmlConvert.ToString(egrPktsRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString(egrPktsSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsThr", egrPktsThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsTr", XmlConvert.ToString(egrPktsTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsAvg", XmlConvert.ToString(ingrPktsAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString(ingrPktsCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsMax", XmlConvert.ToString(ingrPktsMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsMin", XmlConvert.ToString(ingrPktsMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString(ingrPktsPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString(ingrPktsRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString(ingrPktsSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsThr", ingrPktsThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString(ingrPktsTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("nodeId", XmlConvert.ToString(nodeId));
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
                // When rn is empty and dn is set, the rn written is derived from dn. The pattern
                // matches greedily from the start up to the last '/' at which every '[' has been
                // closed. Group d counts the open brackets, and the conditional fails while any
                // remain. The matched prefix is then removed. For dn "a/b/[c/d]" the result is
                // "[c/d]", because the '/' inside the brackets cannot end the match. The derived
                // value is only written out and is not stored back into rn.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written after all attributes and before the end tag, in the order they
            // sit in the inherited child list.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader to be on this object's start element. Attributes are applied first,
        /// then nested elements are read as children until the matching end tag. The handle is
        /// stored before parsing and passed to every child it creates.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes. Once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element. Without this capture, a self-closing
            // element would fall into the child loop and read past its own end.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order. So a later attribute can depend on an
            // earlier one, as the rn case does with dn.
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try. A conversion failure stores the raw text in
                // xtraProperty under the first-char-upper name and the loop moves on to the next
                // attribute, so one bad value never stops the others.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        // Stored verbatim. It is also the source for deriving an empty rn, both
                        // here and in WriteXml.
                        case "dn":
                            dn = r.Value;
                            break;
                        case "egrPktsAvg":
                            egrPktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsCum":
                            egrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsMax":
                            egrPktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsMin":
                            egrPktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsPer":
                            egrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsRate":
                            egrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "egrPktsSpct":
                            egrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "egrPktsThr":
                            egrPktsThr = r.Value;
                            break;
                        case "egrPktsTr":
                            egrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ingrPktsAvg":
                            ingrPktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsCum":
                            ingrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsMax":
                            ingrPktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsMin":
                            ingrPktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsPer":
                            ingrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsRate":
                            ingrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "ingrPktsSpct":
                            ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ingrPktsThr":
                            ingrPktsThr = r.Value;
                            break;
                        case "ingrPktsTr":
                            ingrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "nodeId":
                            nodeId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute is replaced by the value derived from dn only
                            // if dn came earlier in the attribute list. If rn comes before dn, the
                            // empty string is kept. For dn "x/y/z" the derived rn is "z".
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept in xtraProperty rather than
                            // dropped, keyed by Utils.FirstCharUpper of the attribute name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has no content and no end tag to consume. Returning here
            // leaves the reader on its last attribute, or on the element itself when it has no
            // attributes.
            if (empty)
            {
                return;
            }
            // Read leaves the attributes and walks the element's content. The first EndElement
            // reached is taken as this element's own closing tag. That relies on each child's
            // LoadFromXml stopping on its own end tag, as this method does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                // Text, whitespace, comments and processing instructions between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name selects the type to create. The child is added to the list
                // before it loads, so it stays in the list even if its load throws. Such an
                // exception is not caught here and propagates to the caller.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Joins the two naming fields into the pattern Meta declares. For example, index 3 and
        /// nodeId 101 give "HDactrlRuleHitPart1year-3-node-101".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDactrlRuleHitPart1year-{0}-node-{1}", index.ToString(), nodeId.ToString());
        }
        /// <summary>
        /// Returns the fixed text "None". It builds nothing from the fields and does not read dn.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        #endregion
        #region class MetaClass
        #region Property metadata
        /// <summary>
        /// Each entry pairs a public property name with its XML attribute name and CLR type. The
        /// type should match the field and the XmlConvert call used in LoadFromXml and WriteXml.
        /// Changing a field's type means updating all three places.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
			);

        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two slots where the other
        /// entries pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
			);

        public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
			);

        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
			);

        public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
			);

        public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
			);

        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
			);

        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
			);

        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
			);

        /// <summary>
        /// Describes a comma-separated list of threshold flag names: up to 57 names each followed
        /// by a comma, then at most one final name. Both "maxCrit,avgWarn" and the empty string fit
        /// this pattern.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" }
			);

        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
			);

        /// <summary>
        /// Index and NodeId are the only entries with Naming access. They match the {index} and
        /// {nodeId} placeholders in Meta's relative-name pattern.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
			);

        public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
			);

        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
			);

        public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
			);

        public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
			);

        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
			);

        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
			);

        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
			);

        /// <summary>
        /// Uses the same flag pattern as EgrPktsThrMeta, so keep the two lists identical when
        /// editing either one.
        /// </summary>
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" }
			);

        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
			);

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
			);

        /// <summary>
        /// Expects a four-digit year, a month from 01 to 12, a day, then "T" and hours 00 to 23,
        /// minutes and seconds. After that come an optional three-digit fraction and an optional
        /// "+hh:mm" offset. This entry also lists the named values defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
				, new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}
			);

        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
			);

        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta, but with an empty list of named values.
        /// RepIntvStartMeta follows the same form.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
				, new string[] {}, new string[] {"0-4294967295"}
			);

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
				, new string[] {}, new string[] {"0-4294967295"}
			);

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
			);

        /// <summary>
        /// This is the only ReadWrite entry. Its pattern allows up to three of created, modified
        /// and deleted, separated by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }
			);
        #endregion

        #region Meta
        /// <summary>
        /// Ties together the class name, the XML element name, the relative-name pattern,
        /// output-only access, the privilege list and 28 property entries. The pattern's
        /// placeholders must produce the same text as MakeRn, so a change to one needs the same
        /// change in the other.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitPartHist1year", "actrlRuleHitPartHist1year", "HDactrlRuleHitPart1year-{index}-node-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "tenant-epg", "tenant-network-profile", },
            new AciPropertyMeta[] {CntMeta, DnMeta, EgrPktsAvgMeta, EgrPktsCumMeta, EgrPktsMaxMeta, EgrPktsMinMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, IndexMeta, IngrPktsAvgMeta, IngrPktsCumMeta, IngrPktsMaxMeta, IngrPktsMinMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, LastCollOffsetMeta, ModTsMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}
			);
        #endregion
        #endregion
    }
}
